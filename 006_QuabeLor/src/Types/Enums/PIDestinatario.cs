/*
 * Three recipients, 0 to 2; Pai is the default value.
 */
namespace QuabeLor.Types.Enums
{
    public enum PIDestinatario
    {
        Pai, Mae, PreInscrito
    }
}
