namespace QuabeLor
{
    /// <summary>
    /// Entidade que pode estar numa lista da base de dados (marcador).
    /// </summary>
    public interface IDBList
    {
    }
}
