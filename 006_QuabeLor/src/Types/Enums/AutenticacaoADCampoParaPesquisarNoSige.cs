/*
 * Seven lookup fields, implicitly numbered 0 to 6 in declared order.
 */
namespace QuabeLor.Types.Enums
{
    public enum AutenticacaoADCampoParaPesquisarNoSige
    {
        Processo, ExternalID, NIF, Cartao, BI, Email, WindowsUserName
    }
}
