/*
 * Seleccionar (-1000) lies outside 1 to 3; FriendlyName supplies the display text.
 */
namespace QuabeLor.Types.Enums
{
    public enum SerialConfigs
    {
        Seleccionar = -1000,
        [FriendlyName("HTTP V2 (iPoint)")]
        V2 = 1,
        [FriendlyName("HTTPS V3")]
        V3 = 2,
        _9600_8_N_1 = 3

    }
}
