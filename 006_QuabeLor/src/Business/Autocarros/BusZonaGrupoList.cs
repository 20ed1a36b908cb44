using System;
using QuabeLor.Business.Autocarros.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Lista dos grupos de zonas.
    /// </summary>
    [Serializable]
    public class BusZonaGrupoList : tblBusZonaGrupoList<BusZonaGrupo>, ItblBusZonaGrupoList
    {
        public BusZonaGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public BusZonaGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A posição do primeiro grupo da lista que tem a zona dada (as ligações de tblBusZonaGrupoZona); -1 sem nenhum.
        /// </summary>
        public int IndexOfZona(ItblBusZona zona)
        {
            var ligacoes = new BusZonaGrupoZonaList(_Database);
            ligacoes.SelectByrefZona(zona.ID);
            return FindIndex(g => ligacoes.Exists(l => l.refZonaGrupo == g.ID));
        }
    }
}
