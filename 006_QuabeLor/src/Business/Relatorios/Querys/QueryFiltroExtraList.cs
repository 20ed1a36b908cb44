using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Os filtros extra das consultas.
    /// </summary>
    [Serializable]
    public class QueryFiltroExtraList : tblQueryFiltroExtraList<QueryFiltroExtra>
    {
        public QueryFiltroExtraList() : base(Sige3AppBase.Database)
        {
        }

        public QueryFiltroExtraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os filtros extra da consulta do relatório.
        /// </summary>
        public static QueryFiltroExtraList SelectByRelatorio(Sige3Database database, Relatorio r)
        {
            var list = new QueryFiltroExtraList(database);
            list.SelectByQuery(r == null ? 0 : r.refRelatorioQuery);
            return list;
        }
    }
}
