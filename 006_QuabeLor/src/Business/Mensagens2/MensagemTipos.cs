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
        Informacao = 4,
        Resposta = 5,

        // Grafias usadas pela lista das mensagens enviadas
        mensagem = Mensagem,
        pergunta = Pergunta,
        comunicado = Comunicado,
        informacao = Informacao
    }
}
