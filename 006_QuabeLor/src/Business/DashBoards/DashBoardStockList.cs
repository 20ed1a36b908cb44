using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.DashBoards
{
    /// <summary>
    /// Um ranking de produtos do painel (os dez com mais ou menos stock num armazém, os dez mais vendidos, o mais caro e o
    /// mais barato), calculado dos movimentos de stock e dos preços.
    /// </summary>
    [Serializable]
    public class DashBoardStockList : List<DashBoardStock>
    {
        [NonSerialized]
        private readonly Sige3Database _database;

        public DashBoardStockList(Sige3Database database)
        {
            _database = database;
        }

        /// <summary>
        /// Os dez produtos com mais stock no armazém.
        /// </summary>
        public void DezMaisStock(long refArmazem)
        {
            AddRange(StockPorProduto(refArmazem).OrderByDescending(p => p.Valor).Take(10));
        }

        /// <summary>
        /// Os dez produtos com menos stock no armazém.
        /// </summary>
        public void DezMenosStock(long refArmazem)
        {
            AddRange(StockPorProduto(refArmazem).OrderBy(p => p.Valor).Take(10));
        }

        /// <summary>
        /// Os dez produtos com mais quantidade saída do armazém por vendas (saídas de linhas de documentos).
        /// </summary>
        public void DezMaisVendidos(long refArmazem)
        {
            var vendidos = Movimentos(refArmazem).Where(io => io.Tipo == ProdutoIOTipo.Saida && io.refDocumentoLinha != 0)
                .GroupBy(io => io.refProduto)
                .Select(g => Linha(g.Key, g.Sum(io => io.Quant)));
            AddRange(vendidos.Where(p => p != null).OrderByDescending(p => p.Valor).Take(10));
        }

        /// <summary>
        /// O produto activo mais caro e o mais barato (preço base).
        /// </summary>
        public void MaisCaroMaisBarato()
        {
            ProdutoList produtos = new ProdutoList(_database);
            produtos.SelectRowActivos();
            if (produtos.Count == 0) return;
            Produto caro = produtos.OrderByDescending(p => p.PrecoBase).First();
            Produto barato = produtos.OrderBy(p => p.PrecoBase).First();
            Add(new DashBoardStock { ProdutoID = caro.ProdutoID, Descricao = caro.Descricao, Valor = (double)caro.PrecoBase });
            if (barato.ProdutoID != caro.ProdutoID)
                Add(new DashBoardStock { ProdutoID = barato.ProdutoID, Descricao = barato.Descricao, Valor = (double)barato.PrecoBase });
        }

        private IEnumerable<ProdutoIO> Movimentos(long refArmazem)
        {
            ProdutoIOList todos = new ProdutoIOList(_database);
            todos.SelectAll();
            return todos.Where(io => io.refArmazem == refArmazem);
        }

        private IEnumerable<DashBoardStock> StockPorProduto(long refArmazem)
        {
            return Movimentos(refArmazem).GroupBy(io => io.refProduto)
                .Select(g =>
                {
                    ProdutoIOList doProduto = new ProdutoIOList(_database);
                    doProduto.AddRange(g);
                    return Linha(g.Key, doProduto.GetStock());
                })
                .Where(p => p != null).ToList();
        }

        private DashBoardStock Linha(long refProduto, double valor)
        {
            Produto p = Produto.GetByID(refProduto);
            return p == null ? null : new DashBoardStock { ProdutoID = p.ProdutoID, Descricao = p.Descricao, Valor = valor };
        }
    }
}
