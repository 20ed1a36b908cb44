/*
 * Declares the sale entity contract on top of IDBEntityBase: a double quantity, refUtilizador and
 * refBusZona references, and a Dia date.
 */
namespace QuabeLor.Business.VendasPendentes.Data
{
    using System;
    using QuabeLor.Data;

    /// <summary>
    ///  Interface Class - tblVendaBUS entity.
    /// </summary>
    public interface ItblVendaBUS : IDBEntityBase
    {
        double Quant { get; set; }
        long refUtilizador { get; set; }
        long refBusZona { get; set; }
        DateTime Dia { get; set; }
    }
}
