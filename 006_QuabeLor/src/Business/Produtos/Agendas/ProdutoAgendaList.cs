/*
 * Typed list of ProdutoAgenda rows, with a lookup by product through the generated
 * SelectRowByProduto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Agendas
{
    [Serializable]
    public class ProdutoAgendaList : tblProdutoAgendaList<ProdutoAgenda>
    {
        public ProdutoAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoAgendaList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoAgendaList GetByProduto(Produto produto)
        {
            ProdutoAgendaList l = new ProdutoAgendaList(Sige3AppBase.Database);
            // A null product leaves the list empty instead of throwing, so callers always get a
            // list back.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
