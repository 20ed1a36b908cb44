/*
 * Pass-zone entity that looks up its BusZonaGrupo by refGrupoZona and exposes the group's name and
 * its two prices, with an empty string or zero as defaults when the group is missing.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Grupo de zonas de um passe (produto), com os precos do grupo.
    /// </summary>
    [Serializable]
    public class BusProdutoZona : tblBusProdutoZona
    {
        public BusProdutoZona() : base(Sige3AppBase.Database)
        {
        }

        public BusProdutoZona(Sige3Database database) : base(database)
        {
        }

        public BusZonaGrupo BusZonaGrupo
        {
            get
            {
                var g = new BusZonaGrupo(Database);
                // Builds a new instance and queries again on every access; returns null when the
                // key doesn't select.
                return g.Select(refGrupoZona) ? g : null;
            }
        }

        public string BusZonaGrupoNome
        {
            // Each of these wrappers reads BusZonaGrupo twice, so a group that is found costs two
            // queries per property read.
            get { return BusZonaGrupo == null ? "" : BusZonaGrupo.Nome; }
        }

        public decimal BusZonaGrupoAbsoluto
        {
            get { return BusZonaGrupo == null ? 0 : BusZonaGrupo.PrecoEscola; }
        }

        public decimal BusZonaGrupoComparticipado
        {
            get { return BusZonaGrupo == null ? 0 : BusZonaGrupo.PrecoComparticipado; }
        }

        /// <summary>
        /// Gives the base the list type for these rows, on the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new BusProdutoZonaList(Database);
        }
    }
}
