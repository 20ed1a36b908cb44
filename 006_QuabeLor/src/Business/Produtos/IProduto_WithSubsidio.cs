using QuabeLor.Business.Subsidios;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// Descrição resumida de IProduto_WithSubsidio
    /// </summary>
    public interface IProduto_WithSubsidio
    {
        /// <summary>
        /// Products that can be subsidised expose their subsidy settings here.
        /// </summary>
        IProduto_Subsidio GetSubsidio();
    }
}
