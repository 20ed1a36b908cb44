/*
 * Wraps one stored SQL query row and exposes Tipo as the QueryTipos enum over the integer column.
 * Its extra filters are available through QueryFiltroExtraList. A query is saved only with both a
 * name and SQL text. ErrorMsg reports the first missing one, checking the name before the SQL.
 */
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Consulta SQL que alimenta um relatório, um sub-relatório ou um filtro (Tipo), com a sua versão.
    /// </summary>
    [Serializable]
    public class Query : tblQuery, IQuery
    {
        public Query() : base(Sige3AppBase.Database)
        {
        }

        public Query(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new QueryList(Database);
        }

        public static Query GetByID(Sige3Database database, long id)
        {
            return new QueryList(database).GetByID(id);
        }

        public QueryTipos Tipo
        {
            // The enum is stored as its integer value; an unknown number still casts without
            // error.
            get { return (QueryTipos)TipoAsInt; }
            set { TipoAsInt = (int)value; }
        }

        /// <summary>
        /// Os filtros extra da consulta.
        /// </summary>
        public QueryFiltroExtraList FiltrosExtra
        {
            get
            {
                var list = new QueryFiltroExtraList(Database);
                // Each read runs a new selection by this query's ID.
                list.SelectByQuery(ID);
                return list;
            }
        }

        public Query Clone()
        {
            return (Query)MemberwiseClone();
        }

        public override bool CanUpdate()
        {
            // Both strings must be non-null and non-empty, while whitespace-only text passes.
            return !string.IsNullOrEmpty(Nome) && !string.IsNullOrEmpty(QuerySQL);
        }

        public override string ErrorMsg()
        {
            if (string.IsNullOrEmpty(Nome)) return QuabeLor.Strings.MioResources.Nome;
            // When both are missing, only the name message is returned. For example, Nome "X" with
            // an empty QuerySQL gives "SQL".
            return string.IsNullOrEmpty(QuerySQL) ? "SQL" : "";
        }
            public QueryBusinessBase GetBusiness()
        {
            return new QueryBusiness(this);
        }
}
}
