/*
 * Causes are numbered 0 to 3 in declared order. The last two lines alias the first two, so
 * ToString on 0 or 1 may return either name.
 */
namespace QuabeLor.Types.Enums2
{
    public enum RetryType
    {
        [FriendlyName("Falha abertura ligação a SIGE Server")]
        SIGE_Server_Open_Fail,
        [FriendlyName("Server em actualização")]
        Server_updating,
        [FriendlyName("Servidor SQL desligado")]
        SQLServerOff,
        ForceRecconectFormDBLog,
        SIGEServerOpenFail = SIGE_Server_Open_Fail,
        SIGEServerUpdating = Server_updating
    }
}
