/*
 * Callback shapes for a TalvoTorClient connecting and disconnecting.
 */
using System.Windows.Forms;

public delegate void NewClient(TalvoTor.TalvoTorClient client);

public delegate void ClientDisconnect(TalvoTor.TalvoTorClient client);
