namespace QuabeLor.SIGE3.Gestor.Arvore
{
    /// <summary>
    /// Estado da árvore geral: por carregar ou já carregada.
    /// </summary>
    public enum State
    {
        NotInited,
        Loaded
    }
}
