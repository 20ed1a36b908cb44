/*
 * Ties a report to a filter group it offers, resolving refFiltroGrupo to the FiltroGrupo and using
 * the group's name as DisplayName. A row is saved only with both the report and the group
 * reference set.
 */
using System;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Um grupo de filtros oferecido por um relatório.
    /// </summary>
    [Serializable]
    public class RelatorioFiltroGrupos : tblRelatorioFiltroGrupos
    {
        public RelatorioFiltroGrupos() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltroGrupos(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioFiltroGruposList(Database);
        }

        public FiltroGrupo FiltroGrupo
        {
            // A refFiltroGrupo of 0 gives null; otherwise every read loads the group again.
            get { return refFiltroGrupo == 0 ? null : FiltroGrupo.GetByID(Database, refFiltroGrupo); }
        }

        public string FiltroGrupoNome
        {
            get
            {
                var g = FiltroGrupo;
                return g == null ? "" : g.Nome;
            }
        }

        public override string DisplayName
        {
            // DisplayName is an empty string when no group is set or none is found.
            get { return FiltroGrupoNome; }
        }

        public RelatorioFiltroGrupos Clone()
        {
            return (RelatorioFiltroGrupos)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            // Either reference at 0 refuses the save. For example, refRelatorio 4 with
            // refFiltroGrupo 0 is refused.
            return refRelatorio != 0 && refFiltroGrupo != 0;
        }
    }
}
