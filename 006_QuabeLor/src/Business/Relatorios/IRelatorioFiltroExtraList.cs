/*
 * A list of report extra-filter links loaded per report, with position lookup by an Int64 ID (the
 * same type as long) and a business object.
 */
using System;
using System.Collections;

namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioFiltroExtraList : QuabeLor.Data.IDBEntityListBase, IList, QuabeLor.Data.IWebList, QuabeLor.Data.IWebObject
    {
		int IndexOfID(Int64 ID);
        void SelectByRelatorio(IRelatorio r);

        /// <summary>
        /// ExtendedBusiness to class RelatorioFiltroExtra.
        /// </summary>
        RelatorioFiltroExtraListBusinessBase GetBusiness();
    }
}
