/*
 * Price row of a product for one escalão, linking the product and the escalão by ID. Produto and
 * Escalao look up the referenced rows on each read, with 0 giving null. EscalaoNome turns a
 * missing escalão into an empty string.
 */
using System;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Escaloes
{
    /// <summary>
    /// Preço (e multa) de um produto para os utilizadores de um escalão.
    /// </summary>
    [Serializable]
    public class ProdutoEscalao : tblProdutoEscalao, ItblProdutoEscalao
    {
        public ProdutoEscalao() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoEscalao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoEscalaoList(Database);
        }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
        }

        public dbEscalao Escalao
        {
            get { return refEscalao == 0 ? null : dbEscalao.GetByID(refEscalao); }
        }

        public string EscalaoNome
        {
            get { return Escalao == null ? "" : Escalao.Nome; }
        }

        public string PrecoAsStr
        {
            // Formats Preco with MioConv.MoneyToStr, the same formatting ProdutoFornecedor uses.
            get { return MioConv.MoneyToStr(Preco); }
        }
    }
}
