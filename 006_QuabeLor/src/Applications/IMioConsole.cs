namespace QuabeLor.Applications
{
    /// <summary>
    /// Marca uma aplicação de consola (sem janelas nem serviço).
    /// </summary>
    public interface IMioConsole
    {
    }
}
