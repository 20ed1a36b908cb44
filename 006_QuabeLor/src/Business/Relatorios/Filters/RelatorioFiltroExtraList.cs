/*
 * List of the extra filters set on reports. It is filled per report either from a Relatorio or,
 * for the print engine, from an IRelatorio, and both select by the report's ID.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Lista dos filtros extra dos relatórios.
    /// </summary>
    [Serializable]
    public class RelatorioFiltroExtraList : tblRelatorioFiltroExtraList<RelatorioFiltroExtra>, IRelatorioFiltroExtraList
    {
        public RelatorioFiltroExtraList() : base(Sige3AppBase.Database)
        {
        }

        public RelatorioFiltroExtraList(Sige3Database database) : base(database)
        {
        }

        public void SelectByRelatorio(Relatorio r)
        {
            // r is dereferenced with no null test, so a null report throws NullReferenceException.
            SelectByrefRelatorio(r.ID);
        }
            public RelatorioFiltroExtraListBusinessBase GetBusiness()
        {
            return new RelatorioFiltroExtraListBusiness(this);
        }

        void IRelatorioFiltroExtraList.SelectByRelatorio(IRelatorio r)
        {
            // The interface version selects the same way, taking the ID straight from the
            // IRelatorio.
            SelectByrefRelatorio(r.ID);
        }
}
}
