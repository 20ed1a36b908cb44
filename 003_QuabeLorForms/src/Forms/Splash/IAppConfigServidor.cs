namespace QuabeLor.Forms.Forms.Splash
{
    /// <summary>
    /// Formulário de .config de um serviço que liga à base de dados.
    /// </summary>
    public interface IAppConfigServidor
    {
        string DBserver { get; }
        string DBnome { get; }
        string DBuser { get; }
        string EncriptedPassword { get; }
    }
}
