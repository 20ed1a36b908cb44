namespace QuabeLor.Types.Enums2
{
    public enum AccessType2
    {
        Normal,
        Especial
    }
    /// <summary>
    /// Pairs differ by sign: Entrada 1 and Nao_Entrou -1, Saida 9 and Nao_saiu -9.
    /// </summary>
    public enum AccessTypes
    {
        Entrada = 1,
        Saida = 9,
        Indefinido = 0,
        Identificacao = -2,
        Touggle = -5,
        Nao_Entrou = -1,
        Nao_saiu = -9,
        Falta = 3,
        // saída e regresso do almoço (importação WPE: códigos "-2" e "9" do ficheiro)
        SaidaAlmoco = 2,
        EntradaAlmoco = 8,
        // nomes com que as outras partes os escrevem
        In = Entrada, Out = Saida, Entry = Entrada, Output = Saida, Invalido2 = SaidaAlmoco, Desconhecido = EntradaAlmoco
    }
}
