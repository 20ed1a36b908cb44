/*
 * List of the filters in filter groups, selected per group either by a FiltroGrupo object or by
 * the inherited ID-based selection.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Lista dos filtros dos grupos de filtros.
    /// </summary>
    [Serializable]
    public class FiltroGruposList : tblFiltroGruposList<FiltroGrupos>
    {
        public FiltroGruposList() : base(Sige3AppBase.Database)
        {
        }

        public FiltroGruposList(Sige3Database database) : base(database)
        {
        }

        public void SelectByGrupo(FiltroGrupo grupo)
        {
            // A null group is passed on as ID 0 instead of being dereferenced.
            SelectByGrupo(grupo == null ? 0 : grupo.ID);
        }
    }
}
