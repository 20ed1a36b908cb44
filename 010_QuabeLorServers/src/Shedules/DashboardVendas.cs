namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// O numerário em caixa e as vendas de hoje em numerário e com cartão do estabelecimento (painel, em JSON).
    /// </summary>
    public class DashboardVendas
    {
        public string saldosCaixaByEstabelecimento { get; set; }
        public string vendasDinheiroByEstabelecimento { get; set; }
        public string vendasCartaoByEstabelecimento { get; set; }
    }
}
