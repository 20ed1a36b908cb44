namespace QuabeLor.Business.Web
{
    /// <summary>
    /// Como os utilizadores entram no portal web (parâmetro LoginAcessoTipo).
    /// </summary>
    public enum LoginAcessoTipos
    {

    }
}
