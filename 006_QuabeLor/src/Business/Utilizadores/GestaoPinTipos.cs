namespace QuabeLor.Business.Utilizadores
{
    /// <summary>
    /// O que se altera nos ecrãs de gestão de PIN e palavra-passe (cada ecrã trata alguns destes tipos).
    /// </summary>
    public enum GestaoPinTipos
    {
        Utilizador = 0,
        Terceiro = 1,
        WebUtilizador = 2,
        EncarregadoEducacao = 3,
        Interno = 4,
        Pin = 5,
        AcessoWeb = 6,
        AlterarPinPortal = 8,
        AlterarPinEncarregado = 9,
    }
}
