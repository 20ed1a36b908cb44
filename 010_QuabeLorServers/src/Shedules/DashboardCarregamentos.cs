namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// Carregamentos e saldos das contas normais e subsidiadas do estabelecimento no ano lectivo (painel, em JSON).
    /// </summary>
    public class DashboardCarregamentos
    {
        public string ContaNormal { get; set; }
        public string ContaSubsidiada { get; set; }
        public string SaldosNormal { get; set; }
        public string SaldosSubsidiada { get; set; }
    }
}
