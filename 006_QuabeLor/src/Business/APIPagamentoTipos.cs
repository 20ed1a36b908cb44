namespace QuabeLor.Business
{
    /// <summary>
    /// O serviço de pagamentos por API (Params.Multibanco.APIPagamentoTipos): Epayments reembolsa pelo gateway,
    /// os outros anulam pelo serviço de carregamentos.
    /// </summary>
    public enum APIPagamentoTipos
    {
        Nenhum = 0,
        Epayments = 1
    }
}
