namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Codes nest like account numbers: VendaSubsidiada 7121 sits under Venda 71.
    /// </summary>
    public enum PlanoTipos
    {
        Seleccionar = -1000,
        Caixa = 11,
        Venda = 71,
        Subsidiado = 7121,
        VendaManuais = 7122,
        Compra = 31,
        Imposto = 243,
        Mercadoria = 32,
        Banco = 12,
        Cliente = 21,
        Fornecedor = 22,
        Utilizador = 268,
        Outra = 0,
        Retenções = 242,
        AgregadoFactMecanica = 7123,
        // A conta dos pagamentos por cartão (valor novo).
        Cartao = 13,
        // A conta do cofre, para onde se deposita o dinheiro das caixas (valor novo).
        CofreCaixa = 14
    }
}
