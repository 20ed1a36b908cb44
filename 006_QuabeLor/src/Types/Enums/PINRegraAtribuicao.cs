/*
 * Rules numbered 0 to 4; SemPIN, the first, is the default value.
 */
namespace QuabeLor.Types.Enums
{
    public enum PINRegraAtribuicao
    {
        SemPIN,
        CartaoCidadao,
        Contribuinte,
        DataNascimento,
        Gerado
    }
}
