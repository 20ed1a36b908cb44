/*
 * List of filter groups, with a static helper that builds a list on a given database and fills it
 * with every row.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Lista dos grupos de filtros.
    /// </summary>
    [Serializable]
    public class FiltroGrupoList : tblFiltroGrupoList<FiltroGrupo>
    {
        public FiltroGrupoList() : base(Sige3AppBase.Database)
        {
        }

        public FiltroGrupoList(Sige3Database database) : base(database)
        {
        }

        public static FiltroGrupoList SelectAll(Sige3Database database)
        {
            var list = new FiltroGrupoList(database);
            // The list is returned already filled, so callers need no further selection.
            list.SelectAll();
            return list;
        }
    }
}
