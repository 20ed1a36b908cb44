/*
 * Cost-centre row for a posto that turns its refCentroCusto and refPosto ids into display text.
 * Every property loads the referenced record again on each read, with no caching. An id of 0 gives
 * null or an empty string without any lookup.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.Business.CentroCustos
{
    /// <summary>
    /// O centro de custo de um posto.
    /// </summary>
    [Serializable]
    public class CentroCustoPorPosto : tblCentroCustoPorPosto
    {
        public CentroCustoPorPosto() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoPorPosto(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets list code create a CentroCustoPorPostoList on this row's own Database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new CentroCustoPorPostoList(Database);
        }

        public CentroCusto CentroCusto
        {
            get { return refCentroCusto == 0 ? null : CentroCusto.GetByID(Database, refCentroCusto); }
        }

        public string CentroCustoAsStr
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.ToString(); }
        }

        public string CentroCustoNome
        {
            get { CentroCusto c = CentroCusto; return c == null ? "" : c.Descricao; }
        }

        public string PostoNome
        {
            // PostoAsStr returns this same text.
            get { Posto p = refPosto == 0 ? null : Posto.GetByID(Database, refPosto); return p == null ? "" : p.Descricao; }
        }

        public string PostoAsStr
        {
            get { return PostoNome; }
        }
    }
}
