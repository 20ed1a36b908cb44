/*
 * Wraps one extra filter of a query and resolves refFiltro to the Filtro, whose Titulo is used for
 * display. The explicit IQueryFiltroExtra.IFiltro returns that same Filtro, so interface callers
 * also get a fresh lookup on each read.
 */
using System;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Filtro extra de uma consulta (Nome é o que os relatórios dela mostram para o escolher).
    /// </summary>
    [Serializable]
    public class QueryFiltroExtra : tblQueryFiltroExtra, IQueryFiltroExtra
    {
        public QueryFiltroExtra() : base(Sige3AppBase.Database)
        {
        }

        public QueryFiltroExtra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new QueryFiltroExtraList(Database);
        }

        public Filtro Filtro
        {
            // A refFiltro of 0 gives null; any other value is looked up again on every read.
            get { return refFiltro == 0 ? null : Filtro.GetByID(Database, refFiltro); }
        }

        public string FiltroNome
        {
            get
            {
                var f = Filtro;
                // The filter is read once into a local, so this costs one lookup, and no filter
                // means an empty string.
                return f == null ? "" : f.Titulo;
            }
        }
            public QueryFiltroExtraBusinessBase GetBusiness()
        {
            return new QueryFiltroExtraBusiness(this);
        }

        IFiltro IQueryFiltroExtra.IFiltro
        {
            get { return Filtro; }
        }
}
}
