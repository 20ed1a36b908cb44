namespace QuabeLor.Business.VendasPendentes
{
    using System.Collections.Generic;
    using QuabeLor.Data;

    /// <summary>
    ///  Lista Interface - List of tblVendaPendenteEntrega entity objects.
    /// </summary>
    public interface ItblVendaPendenteEntregaList : IDBEntityListBase
    {
        /// <summary>
        /// Selects All Objects.
        /// </summary>
        void SelectAll();

        /// <summary>
        /// Returns the business layer object that works on this list of deliveries.
        /// </summary>
        VendaPendenteEntregaListBusinessBase GetBusiness();

        /// <summary>
        /// Fills the list with the deliveries that belong to the given pending sale.
        /// </summary>
        void SelectByVendaPendente(ItblVendaPendente venda);
    }
}
