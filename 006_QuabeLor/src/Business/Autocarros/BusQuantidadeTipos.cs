/*
 * Quantity modes as ints: Absoluta is 0, Por_Dia is 1 and Sem_Limite is 2. The default value is
 * Absoluta.
 */
namespace QuabeLor.Business.Autocarros
{
    public enum BusQuantidadeTipos : int
    {
        Absoluta,
        Por_Dia,
        Sem_Limite
    }
}
