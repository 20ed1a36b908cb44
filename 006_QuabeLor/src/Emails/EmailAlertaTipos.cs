namespace QuabeLor.Emails
{
    /// <summary>
    /// Que alertas recebe um endereço (ConfigEmailAlerta.Tipo); valores escolhidos.
    /// </summary>
    public enum EmailAlertaTipos
    {
        Erro = 0,
        Aviso = 1,
        Informacao = 2
    }
}
