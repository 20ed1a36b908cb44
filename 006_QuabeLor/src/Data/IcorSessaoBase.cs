namespace QuabeLor.Data
{
    /// <summary>
    /// Sessão base.
    /// </summary>
    public interface IcorSessaoBase : IWebObject
    {
        /// <summary>
        /// Creates a new session.
        /// </summary>
        IcorSessaoBase NewSession();

        /// <summary>
        /// Checks the given session id and returns whether it is valid, expired or new.
        /// </summary>
        SessionResultTipos TesteSession(long SessionID);

        /// <summary>
        /// Returns an instance of this session.
        /// </summary>
        IcorSessaoBase GetInstance();
    }

    /// <summary>
    /// Resultado do teste de uma sessão.
    /// </summary>
    public enum SessionResultTipos
    {
        /// <summary>
        /// Values start at 1, so a value of 0 matches no result.
        /// </summary>
        Invalid = 1,
        OK = 2,
        Expired = 3,
        NewSession = 4
    }
}
