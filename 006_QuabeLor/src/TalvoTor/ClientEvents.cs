namespace TalvoTor
{
    public delegate void NewClient(TalvoTorClient client);
    public delegate void ClientDisconnect(TalvoTorClient client);
}
