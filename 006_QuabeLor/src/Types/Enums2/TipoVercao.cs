/*
 * Base (0) and Pro (1), with display names given through FriendlyName.
 */
namespace QuabeLor.Types.Enums2
{
    public enum TipoVercao
    {
        [FriendlyName("Base de dados")]
        Base,
        [FriendlyName("Profissional")]
        Pro
    }
}
