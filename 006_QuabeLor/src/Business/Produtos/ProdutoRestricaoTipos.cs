namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// A quem se refere uma restrição de um produto (Todos e Ninguem não têm destinatário).
    /// </summary>
    public enum ProdutoRestricaoTipos
    {
        Todos = 0,
        Utilizador = 1,
        Grupo = 2,
        Escalao = 3,
        ClasseUtilizador = 4,
        Ano = 5,
        Ciclo = 6,
        Turma = 7,
        Armazem = 8,
        Ninguem = 9,
    }
}
