/*
 * No explicit values, so Automatico is 0 and also the default.
 */
namespace QuabeLor.Business.Refeicoes
{
    public enum InsercaoTipos
    {
        Automatico,
        Manual
    }
}
