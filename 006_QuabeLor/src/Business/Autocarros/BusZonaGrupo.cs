/*
 * Zone group entity holding the school and subsidised pass prices. It offers two-decimal text
 * forms of both prices and RefreshZonas, which follows the BusZonaGrupoZona links to the member
 * zones.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Grupo de zonas, com os precos dos passes.
    /// </summary>
    [Serializable]
    public class BusZonaGrupo : tblBusZonaGrupo
    {
        public BusZonaGrupo() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaGrupo(Sige3Database database) : base(database)
        {
        }

        public string PrecoEscolaAsStr
        {
            // Always two decimals, e.g. 12.5 becomes "12.50"; the decimal separator follows the
            // current culture.
            get { return PrecoEscola.ToString("0.00"); }
        }

        public string PrecoComparticipadoAsStr
        {
            get { return PrecoComparticipado.ToString("0.00"); }
        }

        /// <summary>
        /// As zonas do grupo (lida de novo em cada chamada).
        /// </summary>
        public BusZonaList RefreshZonas()
        {
            var zonas = new BusZonaList(Database);
            // An unsaved group returns an empty list without querying; nothing is cached here,
            // unlike BusZona.Grupos.
            if (ID == 0)
                return zonas;
            var ligacoes = new BusZonaGrupoZonaList(Database);
            ligacoes.SelectByrefZonaGrupo(ID);
            foreach (BusZonaGrupoZona l in ligacoes)
            {
                var z = new BusZona(Database);
                // Zones that no longer select are skipped.
                if (z.Select(l.refZona))
                    zonas.Add(z);
            }
            return zonas;
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusZonaGrupoList(Database);
        }
    }
}
