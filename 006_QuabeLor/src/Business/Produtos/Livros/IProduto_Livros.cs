namespace QuabeLor.Business.Produtos.Livros
{
    /// <summary>
    /// Descrição resumida de IProduto_Livros
    /// </summary>
    public interface IProduto_Livros
    {
        bool Active { get; set; }
        /// <summary>
        /// NaTotalidade holds an integer count, not a flag.
        /// </summary>
        int NaTotalidade { get; set; }
        decimal Preco { get; set; }
    }
}
