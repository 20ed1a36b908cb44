using QuabeLor.Business.DashBoards;

namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// Os rankings de stock do armazém do posto e dos preços (painel, em JSON).
    /// </summary>
    public class DashboardStocks
    {
        public DashBoardStockList Stock10MaisStock { get; set; }
        public DashBoardStockList Stock10MenosStock { get; set; }
        public DashBoardStockList Stock10MaisVendidos { get; set; }
        public DashBoardStockList StockMaisCaro { get; set; }
    }
}
