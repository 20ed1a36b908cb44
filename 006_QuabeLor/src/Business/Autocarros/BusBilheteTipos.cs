/*
 * Two ticket kinds as ints: Absoluto is 0 and Por_Viagem is 1.
 */
namespace QuabeLor.Business.Autocarros
{
    public enum BusBilheteTipos : int
    {
        Absoluto,
        Por_Viagem
    }
}
