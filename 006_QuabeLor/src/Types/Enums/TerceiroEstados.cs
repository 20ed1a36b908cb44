/*
 * Two states; Activo, as 0, is the default value.
 */
namespace QuabeLor.Types.Enums
{
    public enum TerceiroEstados
    {
        Activo, Inactivo
    }
}
