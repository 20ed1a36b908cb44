namespace QuabeLor.Business.VendasPendentes.Data
{
    using System.Collections.Generic;
    using QuabeLor.Data;

    /// <summary>
    ///  Lista Interface - List of tblVendaPendenteEntrega entity objects.
    /// </summary>
    public interface ItblVendaPendenteEntregaBUSList : IDBEntityListBase
    {
        /// <summary>
        /// Selects All Objects.
        /// </summary>
        void SelectAll();

        VendaPendenteEntregaBUSListBusinessBase GetBusiness();

        /// <summary>
        /// Fills the list with the deliveries that belong to the given pending bus sale.
        /// </summary>
        void SelectByVendaPendenteBUS(ItblVendaPendenteBUS venda);
    }
}
