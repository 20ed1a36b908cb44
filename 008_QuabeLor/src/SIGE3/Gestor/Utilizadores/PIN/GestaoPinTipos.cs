namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    /// <summary>
    /// De quem é o PIN que os formulários de PIN mudam: o PIN do utilizador (Pin, DataAlteracaoPin), o PIN web do
    /// encarregado (AcesoWeb, DataAlteracaoPinEncarregado) ou o PIN de um terceiro.
    /// </summary>
    public enum GestaoPinTipos
    {
        Utilizador,
        Terceiro,
        WebUtilizador,
        // nomes com que os ecrãs os escrevem
        Pin = Utilizador, PinOperador = Utilizador, AlterarPinPortal = Utilizador,
        AcessoWeb = WebUtilizador, AlterarPinEncarregado = WebUtilizador, EncarregadoEducacao = WebUtilizador,
        Interno = Terceiro,
    }
}
