/*
 * Reads the links between POS pages and postos, from either side: each selection takes an entity
 * and passes its ID to the matching row selection.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    [Serializable]
    public class POSPaginaPostoList : tblPOSPaginaPostoList<POSPaginaPosto>
    {
        public POSPaginaPostoList() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaPostoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As páginas do posto, pela ordem.
        /// </summary>
        public void SelectByPosto(Posto posto)
        {
            // A null posto is passed on as ID 0, so the call does not throw.
            SelectRowByPosto(posto == null ? 0 : posto.ID);
        }

        /// <summary>
        /// Os postos que mostram a página.
        /// </summary>
        public void SelectByPOSPagina(POSPagina pagina)
        {
            // A null page also becomes ID 0; POSPagina.Postos only calls this when its own ID is
            // not 0.
            SelectRowByPOSPagina(pagina == null ? 0 : pagina.ID);
        }
    }
}
