/*
 * Cliente is 1 and Fornecedor is 2; default value 0 names no member.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TerceiroTipos
    {
        Seleccionar = -1000,
        Cliente = 1,
        Fornecedor = 2
    }
}
