/*
 * Pairs a pass product with a period and two decimal prices, PrecoEscola and PrecoComparticipado,
 * alongside a UsaPrecos flag.
 */
namespace QuabeLor.Business.Autocarros.Data
{
    public interface ItblBusPeriodoPasse
    {
        ItblProduto Produto { get; set; }
        ItblBusPeriodo Periodo { get; set; }
        decimal PrecoEscola { get; set; }
        decimal PrecoComparticipado { get; set; }
        bool UsaPrecos { get; set; }
        BusPeriodoPasseBusinessBase GetBusiness();
    }
}
