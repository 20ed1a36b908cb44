/*
 * Three keys, numbered 0 to 2; inserting a member shifts later values.
 */
namespace QuabeLor.Types.Enums
{
    public enum ContasDinamicasPor
    {
        Posto,
        Estabelecimento,
        ClasseUtilizador
    }
}
