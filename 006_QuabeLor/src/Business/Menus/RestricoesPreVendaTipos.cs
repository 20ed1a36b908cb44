namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// A que se aplica uma excepção à restrição de pré-venda de um menu; valores escolhidos.
    /// </summary>
    public enum RestricoesPreVendaTipos
    {
        Escalao = 0,
        Grupo = 1,
        Classe = 2
    }
}
