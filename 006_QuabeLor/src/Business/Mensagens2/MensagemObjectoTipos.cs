namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// O que um destinatario escolhido e: um utilizador, um grupo, uma turma, um ano ou um ano de turma.
    /// </summary>
    public enum MensagemObjectoTipos
    {
        Utilizador = 1,
        Grupo = 2,
        Turma = 3,
        Ano = 4,
        AnoLetivo = 5
    }
}
