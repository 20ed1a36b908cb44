/*
 * Card technologies are numbered from 0 (Selecionar). FriendlyName adds display text with the
 * accents or spaces the identifiers cannot hold.
 */
namespace QuabeLor.Types.Enums
{
    public enum CartaoTipoTecnologia
    {
        [FriendlyName("Selecionar")]
        Selecionar,
        [FriendlyName("Magnético")]
        Magnetico,
        RF125,
        RFPicoTag,
        MIFare,
        UHF,
        [FriendlyName("Código Barra")]
        CodigoBarra,
        Legic
    }
}
