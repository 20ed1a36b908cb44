namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Como uma mensagem nova parte de uma recebida: resposta (Re:) ou reencaminhamento (FW:).
    /// </summary>
    public enum TipoResposta
    {
        responder = 1,
        reencaminhar = 2
    }
}
