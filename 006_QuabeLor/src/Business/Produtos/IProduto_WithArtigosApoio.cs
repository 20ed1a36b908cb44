using QuabeLor.Business.ArtigosApoio;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Descrição resumida de IProduto_WithArtigosApoio
    /// </summary>
    public interface IProduto_WithArtigosApoio
    {
        /// <summary>
        /// Products that carry support items expose them through this call.
        /// </summary>
        IProduto_ArtigosApoioBase GetArtigosApoio();
    }
}
