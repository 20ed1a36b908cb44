/*
 * Starts a TalvoTorServer on a free port and connects a plain TcpClient that writes ASCII bytes.
 * Through the server's callbacks it checks that the new client was reported with its loopback
 * address and that the bytes arrived as one string. The server is stopped even when an assertion
 * fails.
 */
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TalvoTor;
using Xunit;

namespace QuabeLor.Tests.Router
{
    /// <summary>J061: the TalvoTor TCP server takes a client and its bytes.</summary>
    public class TalvoTorServerTests
    {
        [Fact]
        public void AClientConnectsAndTheServerReceivesItsBytes()
        {
            int port = Portas.Livre();
            TalvoTorServer server = new TalvoTorServer(port);
            string recebido = null;
            TalvoTorClient novo = null;
            ManualResetEvent chegou = new ManualResetEvent(false);
            // OnNewClient keeps the client object so its RemoteAddress can be checked.
            // OnDataReceived stores the text before signalling, so recebido is set once the wait
            // returns.
            server.OnNewClient = c => novo = c;
            server.OnDataReceived = (c, m) => { recebido = m; chegou.Set(); };
            server.StartListening();
            try
            {
                using (TcpClient cliente = new TcpClient("127.0.0.1", port))
                {
                    byte[] b = Encoding.ASCII.GetBytes("ola TalvoTor");
                    cliente.GetStream().Write(b, 0, b.Length);
                    // Waits at most 5 s for the data callback before checking what was recorded.
                    Assert.True(chegou.WaitOne(5000));
                    Assert.NotNull(novo);
                    Assert.Equal("127.0.0.1", novo.RemoteAddress);
                }
                // Checked after the socket is disposed; the value was already stored when chegou
                // was set.
                Assert.Equal("ola TalvoTor", recebido);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
