/*
 * Kinds 0 to 6; Seleccionar is 0, the default value.
 */
namespace QuabeLor.Types.Enums
{
    public enum TipoSMS
    {
        Seleccionar,
        Entrada,
        Falta,
        Almoço,
        TextoLivre,
        Ocorrencia,
        Custom
    }
}
