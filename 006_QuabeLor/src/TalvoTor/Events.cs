namespace TalvoTor
{
    /// <summary>
    /// Parameterless callbacks carry no cause, so handlers learn only which event fired.
    /// </summary>
    public delegate void ReadFail();
    public delegate void WriteFail();

    public delegate void ConnectionSuccess();
    public delegate void CoonectFail();

    public delegate void SocketClosed();

    public delegate void ServerDown();

    /// <summary>
    /// The text and raw-byte variants both pass the receiving TalvoTorClient first.
    /// </summary>
    public delegate void DataReceived(TalvoTorClient client,string Message);
    public delegate void BytesReceived(TalvoTorClient client, byte[] Message);

    public delegate void DebugDelegate(string message);

    public delegate void Error();
    public delegate void FrameRecived(ConnectionFrame frame);
}
