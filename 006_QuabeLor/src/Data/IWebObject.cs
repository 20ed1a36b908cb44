namespace QuabeLor.Data
{
    /// <summary>
    /// Objecto que pode ser enviado a um cliente web (marcador das entidades e das suas listas).
    /// </summary>
    public interface IWebObject
    {
    }
}
