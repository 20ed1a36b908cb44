using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadorInfos
{
    /// <summary>
    /// Linha das listas de produtos (só de leitura sobre tblProduto): stock local e geral, preço e grupo; Produto dá o
    /// produto completo.
    /// </summary>
    [Serializable]
    public class ProdutoInfo : tblProduto, ICanBeConverted
    {
        private Produto _produto;

        public ProdutoInfo() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoInfo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoInfoList(Database);
        }

        public Produto Produto
        {
            get { return _produto ?? (_produto = Produto.GetByID(ProdutoID)); }
        }

        public object Convert()
        {
            return Produto;
        }

        /// <summary>O stock no armazém deste posto.</summary>
        public double StockDisplay
        {
            get
            {
                long armazem = Sige3AppBase.Info == null || Sige3AppBase.Info.Computer == null ? 0 : Sige3AppBase.Info.Computer.refArmazem;
                return Produto == null ? 0 : Produto.GetStockByArmazem(armazem);
            }
        }

        /// <summary>O stock em todos os armazéns.</summary>
        public double StockGeralDisplay
        {
            get { return Produto == null ? 0 : Produto.Stock; }
        }

        public string PrecoBaseAsStr
        {
            get { return MioConv.MoneyToStr(PrecoBase); }
        }

        /// <summary>O (primeiro) grupo do produto.</summary>
        public string GrupoNome
        {
            get
            {
                ProdutoGrupoList l = Produto == null ? null : Produto.Grupos;
                return l == null || l.Count == 0 ? "" : l[0].Nome;
            }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }
    }
}
