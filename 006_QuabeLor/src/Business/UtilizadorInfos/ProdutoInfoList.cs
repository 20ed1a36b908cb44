/*
 * Loads products as ProdutoInfo items on top of the generated product list, filtered by the active
 * flag or by product group. The static helpers return the list as a non-generic IList.
 */
using System;
using System.Collections;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.UtilizadorInfos
{
    [Serializable]
    public class ProdutoInfoList : tblProdutoList<ProdutoInfo>
    {
        public ProdutoInfoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoInfoList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByActivo(bool Activo)
        {
            // The bool parameter selects active (true) or deactivated (false) products.
            LoadFromSP("tblProduto_SelectRowByActivo", Activo);
        }

        /// <summary>Os produtos activos.</summary>
        public static IList GetAll()
        {
            // GetAll does not return every product: it passes true, so deactivated ones are left
            // out.
            ProdutoInfoList l = new ProdutoInfoList(Sige3AppBase.Database);
            l.SelectRowByActivo(true);
            return l;
        }

        /// <summary>Os produtos desactivados.</summary>
        public static IList GetAllInactivos()
        {
            ProdutoInfoList l = new ProdutoInfoList(Sige3AppBase.Database);
            l.SelectRowByActivo(false);
            return l;
        }

        /// <summary>Os produtos do grupo.</summary>
        public static IList GetByGrupo(long ProdutoGrupoID)
        {
            ProdutoInfoList l = new ProdutoInfoList(Sige3AppBase.Database);
            // Keyed by the group ID through a named procedure instead of a generated select.
            l.LoadFromSP("tblProduto_SelectRowByGrupo", ProdutoGrupoID);
            return l;
        }
    }
}
