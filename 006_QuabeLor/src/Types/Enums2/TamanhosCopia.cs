/*
 * Sizes 0 to 2, with Seleccionar at -1000; default value 0 is A4.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TamanhosCopia
    {
        Seleccionar = -1000,
        A4 = 0,
        A3 = 1,
        A5 = 2
    }
}
