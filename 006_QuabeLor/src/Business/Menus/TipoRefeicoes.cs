namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// Como o POS vende as refeições (parâmetro TipoDeRefeicoes); valores escolhidos.
    /// </summary>
    public enum TipoRefeicoes
    {
        ProdutoRefeição = 0,
        ProdutoMenu = 1,
        Autoatendimento = 2,
        Historico = 3,
        Carregamentos = 4
    }
}
