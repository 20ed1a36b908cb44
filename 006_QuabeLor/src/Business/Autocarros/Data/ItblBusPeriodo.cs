/*
 * Declares a bus period with a validity window (Inicio to Fim) and a separate sales window
 * (VendaInicio to VendaFim). It also holds an int Tolerancia, an int DiasUteis count, and an
 * ExigeProcedencia flag paired with refProcedencia.
 */
using System;

namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusPeriodo
    {
        string Nome { get; set; }
        long ID { get; set; }
        bool Activo { get; set; }
        DateTime Inicio { get; set; }
        DateTime Fim { get; set; }
        DateTime VendaInicio { get; set; }
        DateTime VendaFim { get; set; }
        int Tolerancia { get; set; }
        bool ExigeProcedencia { get; set; }
        long refProcedencia { get; set; }
        int DiasUteis { get; set; }
        BusPeriodoBusinessBase GetBusiness();
        bool Select(long id);
    }
}
