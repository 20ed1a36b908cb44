using System;

namespace QuabeLor.Business.DashBoards
{
    /// <summary>
    /// Uma linha de um ranking de stock do painel: o produto e o valor (stock, quantidade vendida ou preço).
    /// </summary>
    [Serializable]
    public class DashBoardStock
    {
        public long ProdutoID { get; set; }

        public string Descricao { get; set; }

        public double Valor { get; set; }
    }
}
