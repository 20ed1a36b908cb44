using QuabeLor.Business.Escaloes;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Descrição resumida de IProduto_WithEscaloes
    /// </summary>
    public interface IProduto_WithEscaloes
    {
        /// <summary>
        /// Products priced by bracket expose their brackets here.
        /// </summary>
        IProduto_EscaloesBase GetEscaloes();
    }
}
