/*
 * List of queries, selectable by QueryTipos. The enum overload passes its integer value to the
 * inherited integer selection, and GetByTipo builds and fills a list in one call.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Lista das consultas dos relatórios.
    /// </summary>
    [Serializable]
    public class QueryList : tblQueryList<Query>, IQueryList
    {
        public QueryList() : base(Sige3AppBase.Database)
        {
        }

        public QueryList(Sige3Database database) : base(database)
        {
        }

        public void SelectByTipo(QueryTipos tipo)
        {
            // The cast picks the integer overload, so this call does not recurse into itself.
            SelectByTipo((int)tipo);
        }

        public static QueryList GetByTipo(Sige3Database database, QueryTipos tipo)
        {
            var list = new QueryList(database);
            // The list is returned already selected for the given type.
            list.SelectByTipo(tipo);
            return list;
        }
            public QueryListBusinessBase GetBusiness()
        {
            return new QueryListBusiness(this);
        }
}
}
