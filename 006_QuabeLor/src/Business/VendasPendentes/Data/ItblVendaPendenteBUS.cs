/*
 * Declares the pending-sale entity contract. It holds a quantity with a QuantInfinta flag, a
 * priority, a tolerance, three references, and Inicio and Fim dates, each with its own active
 * flag. It also offers GetBusiness and RedirectEntregas.
 */
namespace QuabeLor.Business.VendasPendentes.Data
{
    using System;
    using QuabeLor.Data;

    /// <summary>
    ///  Interface Class - tblVendaPendente entity.
    /// </summary>
    public interface ItblVendaPendenteBUS : IDBEntityBase
    {
        double Quant { get; set; }
        bool QuantInfinta { get; set; }
        int Prioridade { get; set; }
        long refDocumentoLinha { get; set; }
        long refUtilizador { get; set; }
        int Tolerancia { get; set; }
        long refBusZona { get; set; }
        DateTime Inicio { get; set; }
        DateTime Fim { get; set; }
        bool InicioActivo { get; set; }
        bool FimActivo { get; set; }
        VendaPendenteBUSBusinessBase GetBusiness();
        void RedirectEntregas();
    }
}
