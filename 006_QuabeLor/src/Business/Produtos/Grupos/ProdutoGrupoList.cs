/*
 * Typed list of product groups, with two ways to load all rows and an in-place sort by name.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Grupos
{
    [Serializable]
    public class ProdutoGrupoList : tblProdutoGrupoList<ProdutoGrupo>
    {
        public ProdutoGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Same as GetAll, but on a database the caller chooses instead of the shared
        /// Sige3AppBase.Database.
        /// </summary>
        public static ProdutoGrupoList SelectAll(Sige3Database database)
        {
            ProdutoGrupoList l = new ProdutoGrupoList(database);
            l.SelectAll();
            return l;
        }

        public static ProdutoGrupoList GetAll()
        {
            ProdutoGrupoList l = new ProdutoGrupoList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        public void OrderByNome()
        {
            // Orders by Nome using the current culture's comparison. The list is reordered in
            // place.
            Sort((a, b) => string.Compare(a.Nome, b.Nome, StringComparison.CurrentCulture));
        }
    }
}
