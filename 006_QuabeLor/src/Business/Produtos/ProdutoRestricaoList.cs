using System;
using QuabeLor.Business.Produtos.Resticoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoRestricaoList : tblProdutoRestricaoList<ProdutoRestricao>, ItblProdutoRestricaoList
    {
        public ProdutoRestricaoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoRestricaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O utilizador está na lista: cumpre uma das restrições (todos: cumpre todas, e a lista não está vazia).
        /// </summary>
        public bool IsIn(ItblUtilizador ut, ItblEscaloes escalao, bool todos, ItblUtilizadorClasse utilizadorClasse)
        {
            // An empty list admits no one in either mode, so a product without restriction rows
            // returns false here.
            if (Count == 0)
                return false;
            foreach (ProdutoRestricao r in this)
            {
                Utilizador u = ut as Utilizador;
                // A class passed by the caller takes priority. Otherwise the user's own class
                // reference is used, or 0 when ut is not a Utilizador.
                long classe = utilizadorClasse != null ? utilizadorClasse.ID : u == null ? 0 : u.refUtilizadorClasse;
                bool cumpre = r.Cumpre(u, escalao == null ? 0 : escalao.ID, classe);
                if (cumpre && !todos)
                    return true;
                if (!cumpre && todos)
                    return false;
            }
            // Reaching here means nothing matched in any-of mode (false), or every row matched in
            // all-of mode (true).
            return todos;
        }

        public static ProdutoRestricaoList GetByProduto(Produto produto)
        {
            ProdutoRestricaoList l = new ProdutoRestricaoList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
