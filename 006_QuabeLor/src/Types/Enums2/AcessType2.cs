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
        // Os nomes dos leitores do controlo de salas.
        IN_HAND = 2,
        NOLICENSE = -3,
        OUT_BUTTON = 10,
        OPEN_DOOR = 11,
        // saída e regresso do almoço (importação WPE: códigos "-2" e "9" do ficheiro)
        SaidaAlmoco = 4,
        EntradaAlmoco = 8,
        ForaHorario = 5,
        EntradaMacaco = 6,
        SaidaMacaco = 7,
        SaidaVeiculoPonto = 12,
    }
}
