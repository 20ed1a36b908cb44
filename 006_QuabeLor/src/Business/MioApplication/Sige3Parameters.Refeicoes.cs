using QuabeLor.Applications.Configs;
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business
{
    /// <summary>
    /// Os parâmetros do SIGE dos refeitórios que são registos (guardados pelo ID).
    /// </summary>
    public partial class Sige3Parameters
    {
        private Produto _RefeicaoPrincipal;

        /// <summary>O produto do prato principal; sem ele, todo o consumo no refeitório conta como prato principal.</summary>
        [ParameterDescription("Produto da refeição principal")]
        public Produto RefeicaoPrincipal { get { return _RefeicaoPrincipal; } set { _RefeicaoPrincipal = value; } }
    }
}
