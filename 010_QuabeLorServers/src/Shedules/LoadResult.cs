namespace QuabeLor.Servers.Shedules
{
    /// <summary>
    /// Resultado de ADProxy.Load de uma entrada do directório: ok (carregada), error (a entrada não serve), igonre
    /// (o utilizador fica como está).
    /// </summary>
    public enum LoadResult
    {
        ok,
        error,
        igonre
    }
}
