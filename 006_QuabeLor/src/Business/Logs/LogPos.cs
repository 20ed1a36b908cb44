using QuabeLor.Applications;

namespace QuabeLor.Business.Logs
{
    /// <summary>
    /// Guarda um erro para ver mais tarde (no registo da aplicação).
    /// </summary>
    public static class LogPos
    {
        public static void Add(string msg)
        {
            MioApplicationBase.Log(msg, System.Diagnostics.EventLogEntryType.Error);
        }
    }
}
