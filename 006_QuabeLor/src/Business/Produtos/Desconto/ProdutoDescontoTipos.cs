namespace QuabeLor.Business.Produtos.Desconto
{
    /// <summary>
    /// A quem se aplica um desconto de produto (valor guardado).
    /// </summary>
    public enum ProdutoDescontoTipos : int
    {
        Utilizador = 0,
        Grupo = 1,
        Escalao = 2,
        Ciclo = 3,
        Ano = 4,
        Turma = 5,
        UtilizadorClasse = 6,
    }
}
