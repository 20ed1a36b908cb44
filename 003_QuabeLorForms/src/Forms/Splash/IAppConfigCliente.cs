using QuabeLor.Licences;

namespace QuabeLor.Forms.Forms.Splash
{
    /// <summary>
    /// Formulário de .config de um serviço cliente: o sistema a que liga, o seu endereço e a porta.
    /// </summary>
    public interface IAppConfigCliente
    {
        SistemaTipos Sistema { get; }
        string IP { get; }
        string Port { get; }
    }
}
