/*
 * Outcome codes for a bus log entry, as ints 0 to 5. OK is 0, so a default value reads as OK.
 */
namespace QuabeLor.Business.Autocarros
{
    public enum BusLogViagemTipos : int
    {
        OK,
        ParagemErrada,
        Tolerancia,
        Motorista,
        MotoristaRecusado,
        SemViagens
    }
}
