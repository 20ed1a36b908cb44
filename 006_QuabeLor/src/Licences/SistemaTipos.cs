/*
 * Numbers system kinds 1 to 10, with Desconhecido as 0 and so the default.
 */
namespace QuabeLor.Licences
{
    public enum SistemaTipos
    {
        Desconhecido = 0,
        SIGE = 1,
        Unicard = 2,
        GEF = 3,
        TempIO = 4,
        Cantinas = 5,
        BSafe = 6,
        Metro = 7,
        MultiBanco = 8,
        Bilhetica = 9,
        SInalizadorLeds = 10
    }
}
