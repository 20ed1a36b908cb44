/*
 * Preto is 0 and Cores is 1, with Seleccionar at -1000.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TiposCopia
    {
        Seleccionar = -1000,
        Preto = 0,
        Cores = 1
    }
}
