namespace QuabeLor.Applications
{
    /// <summary>
    /// The Caltevia name of IMioService (a service application), with the Stop its services implement.
    /// </summary>
    public interface ICalteviaService : IMioService
    {
        void Stop();
    }
}
