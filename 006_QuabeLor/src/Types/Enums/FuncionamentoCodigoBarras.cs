/*
 * Values start at 1, so default value 0 matches no member.
 */
namespace QuabeLor.Types.Enums
{
    public enum FuncionamentoCodigoBarras
    {
        Venda = 1,
        Consumo = 2,
        Emissao = 3,
        ConsumoSenhas = 4,
        ConsumoValor = 5
    }
}
