/*
 * TCP messaging contract: Send returns a bool, and callers receive events through settable
 * delegate properties.
 */
namespace TalvoTor
{
    public interface ITcpComunicator
    {
        /// <summary>
        /// Envia e aguarda uma resposta
        /// </summary>
        bool Send(string Message);

        /// <summary>
        /// Assigning a handler replaces the current one; += adds a handler instead.
        /// </summary>
        DataReceived OnDataReceived { get; set; }
        SocketClosed OnSocketClosed { get; set; }
        WriteFail OnWriteFail { get; set; }
        ReadFail OnReadFail { get; set; }
        ClientDisconnect OnClientDisconnect { get; set; }
        void Stop();
    }
}
