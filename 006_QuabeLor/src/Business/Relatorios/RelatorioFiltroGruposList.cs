/*
 * List of the filter groups offered by reports, selected per report through either a Relatorio or
 * an ID.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Lista dos grupos de filtros dos relatórios.
    /// </summary>
    [Serializable]
    public class RelatorioFiltroGruposList : tblRelatorioFiltroGruposList<RelatorioFiltroGrupos>
    {
        public RelatorioFiltroGruposList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltroGruposList(Sige3Database database) : base(database)
        {
        }

        public void SelectByRelatorio(Relatorio r)
        {
            // A null report is passed on as ID 0 instead of being dereferenced.
            SelectByRelatorio(r == null ? 0 : r.ID);
        }
    }
}
