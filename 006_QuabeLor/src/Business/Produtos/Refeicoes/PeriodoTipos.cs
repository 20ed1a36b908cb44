namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// A refeição de um período.
    /// </summary>
    public enum PeriodoTipos
    {
        PequenoAlmoco = 0,
        Almoco = 1,
        Lanche = 2,
        Jantar = 3,
        Outro = 4
    }
}
