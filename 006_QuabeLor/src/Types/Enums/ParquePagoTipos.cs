/*
 * Time units run from Minutos (0) up to Anos (4).
 */
namespace QuabeLor.Types.Enums
{
    public enum ParquePagoTipos
    {
        Minutos,
        Horas,
        Dias,
        Meses,
        Anos
    }
}
