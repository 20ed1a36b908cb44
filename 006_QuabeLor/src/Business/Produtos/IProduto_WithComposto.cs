using QuabeLor.Business.Compostos;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Descrição resumida de IProduto_WithComposto
    /// </summary>
    public interface IProduto_WithComposto
    {
        /// <summary>
        /// Products made of other products expose their composition here.
        /// </summary>
        IProduto_CompostoBase GetComposto();
    }
}
