using System;

namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Uma linha do mapa de vendas de refeições (procedimento rptRefeicoesMapaVendas_Select): o que um posto vendeu
    /// (Extorno 0) ou anulou (Extorno 1) de refeições num dia, em quantidade e em valor com IVA.
    /// </summary>
    [Serializable]
    public class rptRefeicoesMapaVendas
    {
        public long refPosto { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }
        public int Extorno { get; set; }
        public int Quantidade { get; set; }
        public decimal Valor { get; set; }
    }
}
