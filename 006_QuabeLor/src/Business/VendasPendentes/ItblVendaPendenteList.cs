namespace QuabeLor.Business.VendasPendentes
{
    using System;
    using System.Collections.Generic;
    using QuabeLor.Data;

    /// <summary>
    ///  Lista Interface - List of tblVendaPendente entity objects.
    /// </summary>
    public interface ItblVendaPendenteList : IDBEntityListBase
    {
        /// <summary>
        /// Returns the business layer object that works on this list of pending sales.
        /// </summary>
        VendaPendenteListBusinessBase GetBusiness();

        /// <summary>
        /// Fills the list with the pending sales of the given user that apply to the given date.
        /// </summary>
        void SelectByUtilizadorData(ItblUtilizador ut, DateTime data);

        /// <summary>
        /// Fills the list with all pending sales of the given user.
        /// </summary>
        void SelectByUtilizador(ItblUtilizador ut);
    }
}
