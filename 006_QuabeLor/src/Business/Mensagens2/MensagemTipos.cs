namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Tipos de mensagem (as regras de envio dizem quais cada remetente pode enviar).
    /// </summary>
    public enum MensagemTipos
    {
        Mensagem = 1,
        Pergunta = 2,
        Comunicado = 3,
        informacao = 4,
        Resposta = 5,
    }
}
