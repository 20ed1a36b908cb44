    /*
     * Declares the delivery entity contract on top of IDBEntityBase: a refVendaPendenteBUS
     * reference and a double quantity.
     */
    namespace QuabeLor.Business.VendasPendentes.Data
    {
        using QuabeLor.Data;

        /// <summary>
        ///  Interface Class - tblVendaPendente entity.
        /// </summary>
        public interface ItblVendaPendenteEntregaBUS : IDBEntityBase
        {
            long refVendaPendenteBUS { get; set; }
            double Quant { get; set; }
        }
    }
