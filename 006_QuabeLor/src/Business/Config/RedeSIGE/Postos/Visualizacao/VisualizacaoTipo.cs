namespace QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao
{
    /// <summary>
    /// O que o posto mostra: um refeitório ou um ponto de acesso (TipoAsInt 1).
    /// </summary>
    public enum VisualizacaoTipo
    {
        Refeitorio = 0,
        PontoAcesso = 1
    }
}
