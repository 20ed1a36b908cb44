namespace QuabeLor.Data
{
    /// <summary>
    /// Nome Mio da interface ICalteviaDatabase (a mesma base de dados).
    /// </summary>
    public interface IMioDatabase : ICalteviaDatabase
    {
    }
}
