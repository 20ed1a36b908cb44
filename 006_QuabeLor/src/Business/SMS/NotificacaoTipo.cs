namespace QuabeLor.Business.SMS
{
    /// <summary>
    /// Por onde segue uma mensagem (SMS.NotificacaoTipos); valores escolhidos.
    /// </summary>
    public enum NotificacaoTipo
    {
        SMS = 0,
        Email = 1
    }
}
