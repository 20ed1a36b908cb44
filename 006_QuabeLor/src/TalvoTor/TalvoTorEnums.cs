/*
 * Declares connection status values 0 to 10 and TCP encoding choices; NeverConnected and ASCII are
 * the zero defaults.
 */
namespace QuabeLor.TalvoTor
{
    public enum ConnectionStatus
    {
        NeverConnected = 0,
        Connecting = 1,
        Connected = 2,
        AutoReconnecting = 3,
        DisconnectedByUser = 4,
        DisconnectedByHost = 5,
        ConnectFail_Timeout = 6,
        ReceiveFail_Timeout = 7,
        SendFail_Timeout = 8,
        SendFail_NotConnected = 9,
        Error = 10
    }
}

namespace QuabeLor.TalvoTor.Tcp
{
    public enum TCPEncodingTipos
    {
        ASCII = 0,
        UTF8 = 1,
        HEX = 2
    }
}
