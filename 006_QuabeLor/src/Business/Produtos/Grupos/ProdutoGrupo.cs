/*
 * Product group entity with lookups by ID and by external ID, and a Produtos property that queries
 * the group's products. Tipo wraps the stored int as ProdutoGrupoTipos, and TipoAsStr formats it
 * through EnumT.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Grupos
{
    /// <summary>
    /// Grupo (família) de produtos; os produtos ligam-se a ele por tblProdutoGrupos.
    /// </summary>
    [Serializable]
    public class ProdutoGrupo : tblProdutoGrupo
    {
        public ProdutoGrupo() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoGrupo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoGrupoList(Database);
        }

        public new ProdutoGrupoTipos Tipo
        {
            get { return (ProdutoGrupoTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public string TipoAsStr
        {
            get { return EnumT.ToString(Tipo); }
        }

        public static ProdutoGrupo GetByID(long id)
        {
            ProdutoGrupo g = new ProdutoGrupo(Sige3AppBase.Database);
            // Returns null, not an empty object, when Select finds no row with that ID.
            return g.Select(id) ? g : null;
        }

        public static ProdutoGrupo GetByExternalID(string externalID)
        {
            ProdutoGrupoList l = new ProdutoGrupoList(Sige3AppBase.Database);
            l.SelectRowByExternalID(externalID);
            // When several groups share the external ID, the first one loaded wins. When none
            // matches, the result is null.
            return l.Count > 0 ? l[0] : null;
        }

        /// <summary>
        /// Os produtos do grupo.
        /// </summary>
        public ProdutoList Produtos
        {
            get
            {
                ProdutoList l = new ProdutoList(Database);
                // An unsaved group (ProdutoGrupoID 0) gets an empty list without a query. The list
                // is rebuilt on every read.
                if (ProdutoGrupoID != 0) l.SelectRowByGrupo(ProdutoGrupoID);
                return l;
            }
        }
    }
}
