/*
 * Single member Diaria at 1; default value 0 names no member.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TipoPeriodicidade
    {
        Diaria = 1
    }
}
