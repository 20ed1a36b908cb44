namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IAssinaturaDescricao
    /// </summary>
    public interface IAssinaturaDescricao
    {
        /// <summary>
        /// Name and title printed in a signature block.
        /// </summary>
        string Nome { get; set; }
        string Titulo { get; set; }
    }
}
