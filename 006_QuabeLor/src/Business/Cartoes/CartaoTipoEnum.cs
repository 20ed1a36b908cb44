namespace QuabeLor.Business.Cartoes
{
    /// <summary>
    /// Tipos de cartão (coluna Tipo): 1 cartões livres normais, 2 cartões de substituição (impressão).
    /// </summary>
    public enum CartaoTipoEnum
    {
        Caixa = 1,
        Impressao = 2,
        Visitante = 3,
        CartaoVisitante = Visitante,
        Nenhum = 0
    }
}
