namespace QuabeLor.Applications
{
    /// <summary>
    /// Marca uma aplicação de base de dados que, ao arrancar, tenta a ligação até conseguir.
    /// </summary>
    public interface IMioConnectionDB : IMioAppDatabase
    {
    }
}
