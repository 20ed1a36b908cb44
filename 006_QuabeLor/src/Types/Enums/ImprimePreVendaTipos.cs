namespace QuabeLor.Types.Enums
{
    /// <summary>
    /// Nenhum is 0 and so the default. The others follow as 1 to 5.
    /// </summary>
    public enum ImprimePreVendaTipos
    {
        Nenhum,
        Pre_Venda,
        // The customer's product voucher: the pick-up list (011 lvLevantamentoProdutos) prints the pick-up's ID
        // followed by 2, as PrintVendaProdutos prints a pick-up's ID followed by (int)tipos.
        Cliente,
        Pre_Venda_linha_produto,
        Pre_Venda_linha_individual,
        Senha_Refeicao,
        PrintCopyLaboratorio = 6,
        PrintCopyLaboratorioProduto = 7
    }
}
