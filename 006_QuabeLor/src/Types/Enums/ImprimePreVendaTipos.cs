namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Nenhum is 0 and so the default. The others follow as 1 to 5.
    /// </summary>
    public enum ImprimePreVendaTipos
    {
        Nenhum,
        Pre_Venda,
        Pre_Venda_senha_produto,
        Pre_Venda_linha_produto,
        Pre_Venda_linha_individual,
        Senha_Refeicao
    }
}
