using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Linha do cesto de compras de um utilizador: produto, preço, quantidade e se já foi facturada.
    /// </summary>
    [Serializable]
    public class CestoCompraProdutos : tblCestoCompraProdutos
    {
        public CestoCompraProdutos() : base(Sige3AppBase.Database)
        {
        }

        public CestoCompraProdutos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CestoCompraProdutosList(Database);
        }

        public string ProdutoNome
        {
            get
            {
                Produto p = refProduto == 0 ? null : Produto.GetByID(refProduto);
                return p == null ? "" : p.Descricao;
            }
        }

        /// <summary>
        /// Põe no cesto de compras do utilizador, por facturar, uma unidade do produto ao custo da refeição consumida.
        /// </summary>
        public static CestoCompraProdutos RegistarCestoCompra(QuabeLor.Business.Utilizadores.Utilizador ut, Produto produto, DateTime data, QuabeLor.Business.Produtos.Refeicoes.Refeicao refeicao)
        {
            if (ut == null || produto == null) return null;
            CestoCompraProdutos linha = new CestoCompraProdutos(Sige3AppBase.Database)
            {
                refUtilizador = ut.ID,
                refProduto = produto.ProdutoID,
                Valor = refeicao == null ? produto.PrecoBase : refeicao.CustoRefeicao,
                Quantidade = 1,
                Data = data
            };
            return linha.Insert() > 0 ? linha : null;
        }
    }
}
