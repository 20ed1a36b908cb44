namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// O tipo de cada conjunto de números da cache do painel (CacheDashBoard.Tipo; valores escolhidos: 1 a 5).
    /// </summary>
    public enum DashBoardTipos
    {
        Acessos = 1,
        Carregamentos = 2,
        Vendas = 3,
        Stock = 4,
        Refeicoes = 5
    }
}
