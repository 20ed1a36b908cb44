namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Tipo de ponto de acesso (AcessoPonto.Tipo); valores escolhidos: os ecrãs só os listam e gravam.
    /// </summary>
    public enum AcessoPontoTipos
    {
        Normal = 0,
        Porta = 1,
        Elevador = 2
    }
}
