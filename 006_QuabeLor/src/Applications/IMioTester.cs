namespace QuabeLor.Applications
{
    /// <summary>
    /// Marca uma aplicação de testes.
    /// </summary>
    public interface IMioTester
    {
    }
}
