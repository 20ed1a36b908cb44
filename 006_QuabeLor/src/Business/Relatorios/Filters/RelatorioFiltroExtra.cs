/*
 * Ties a report to one of its query's extra filters. It resolves refRelatorio to the Relatorio and
 * refQueryExtra to the QueryFiltroExtra, with their names for display. A row is saved only when
 * both references are set. The same extra filter is also offered through IQueryFiltroExtra for the
 * print engine, which works through interfaces.
 */
using System;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Filtro extra de um relatório: um dos filtros extra da sua consulta (refQueryExtra, um QueryFiltroExtra), aplicado
    /// aos seus dados.
    /// </summary>
    [Serializable]
    public class RelatorioFiltroExtra : tblRelatorioFiltroExtra, IRelatorioFiltroExtra
    {
        public RelatorioFiltroExtra() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltroExtra(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RelatorioFiltroExtraList(Database);
        }

        public Relatorio Relatorio
        {
            // refRelatorio is not tested for 0 here, so a zero reference goes to Relatorio.GetByID
            // as it stands.
            get { return Relatorio.GetByID(Database, refRelatorio); }
        }

        public string RelatorioNome
        {
            get
            {
                var r = Relatorio;
                // The report is read once, and the result is an empty string when no report comes
                // back.
                return r == null ? "" : r.Nome;
            }
        }

        public QueryFiltroExtra QueryExtra
        {
            // Each read builds a new QueryFiltroExtraList and loads by ID; a refQueryExtra of 0
            // gives null without a query.
            get { return refQueryExtra == 0 ? null : new QueryFiltroExtraList(Database).GetByID(refQueryExtra); }
        }

        public string QueryFiltroExtraNome
        {
            get
            {
                var q = QueryExtra;
                return q == null ? "" : q.Nome;
            }
        }

        public override bool CanUpdate()
        {
            // Both references must be non-zero. For example, refRelatorio 12 with refQueryExtra 0
            // is refused.
            return refRelatorio != 0 && refQueryExtra != 0;
        }

        public RelatorioFiltroExtra Clone()
        {
            return (RelatorioFiltroExtra)MemberwiseClone();
        }
            public RelatorioFiltroExtraBusinessBase GetBusiness()
        {
            return new RelatorioFiltroExtraBusiness(this);
        }

        public IQueryFiltroExtra IQueryFiltroExtra
        {
            // Performs the same lookup as QueryExtra but typed as the interface; it runs its own
            // query rather than reusing QueryExtra.
            get { return refQueryExtra == 0 ? null : new QueryFiltroExtraList(Database).GetByID(refQueryExtra); }
        }
}
}
