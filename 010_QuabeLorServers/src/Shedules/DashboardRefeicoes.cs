using QuabeLor.Business;

namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// As refeições marcadas e consumidas de hoje (painel, em JSON).
    /// </summary>
    public class DashboardRefeicoes
    {
        public RefeicaoEstatisticas2List RefeicoesEstatisticas { get; set; }
    }
}
