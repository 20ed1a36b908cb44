using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.Forms.Splash
{
    /// <summary>
    /// Formulário que escreve o .config de um serviço: diz de que serviço se trata.
    /// </summary>
    public interface IAppConfig
    {
        Servicos Servico { get; }
    }
}
