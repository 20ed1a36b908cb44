/*
 * Places a POS page on a posto and resolves both ends on the row's Database. PosPagina loads the
 * page and PostoNome the posto's name, each with a fresh query per read.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Página do POS (refPOSPagina) mostrada num posto (refPosto), na posição Ordem.
    /// </summary>
    [Serializable]
    public class POSPaginaPosto : tblPOSPaginaPosto
    {
        public POSPaginaPosto() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaPosto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaPostoList(Database);
        }

        public POSPagina PosPagina
        {
            get
            {
                POSPagina p = new POSPagina(Database);
                // A zero refPOSPagina skips Select by short-circuit; an unfound page also gives
                // null, not an empty object.
                return refPOSPagina != 0 && p.Select(refPOSPagina) ? p : null;
            }
        }

        public string PostoNome
        {
            get
            {
                Posto p = refPosto == 0 ? null : Posto.GetByID(Database, refPosto);
                // A zero refPosto or unfound posto gives an empty name.
                return p == null ? "" : p.Nome;
            }
        }
    }
}
