namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Luz a acender nos semáforos do local depois de um acesso (Nenhum: nenhuma mensagem é enviada).
    /// </summary>
    public enum SemaforoTipos
    {
        Nenhum = 0
    }
}
