/*
 * Starts an AppServer around the SIGE server service on two free ports and talks to it with a
 * small TCP client. The client registers the two response frames it expects and queues each one
 * that arrives, so the test can wait for it with a timeout. The server must answer a
 * connection-string request with the database in the .config and refuse a connect request. The
 * server is stopped in finally.
 */
using System.Collections.Concurrent;
using System.Configuration;
using QuabeLor.Net.Frames;
using QuabeLor.Net.MicroServer;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J063: the SIGE server (010's SigeServer, 006's AppServer) answers a service's frames over TCP with the database
    /// of its .config, and grants no connect permission.
    /// </summary>
    public class SigeServerTests
    {
        /// <summary>
        /// Respostas is filled on the connection's side and drained by the test; a
        /// BlockingCollection lets TryTake wait up to a timeout.
        /// </summary>
        class Cliente : ConnectionBase
        {
            public readonly BlockingCollection<Frame> Respostas = new BlockingCollection<Frame>();
            public Cliente(int port) : base("127.0.0.1", port) { }
            public override void InitFrames()
            {
                // Registers DBConnectionStringResponse as a known frame; its empty arguments only
                // identify the type.
                AddFrame(new KnowFrame(new DBConnectionStringResponse("", "", "", "", ""), f => Respostas.Add(f)));
                AddFrame(new KnowFrame(new ConnectConnectionResponse(), f => Respostas.Add(f)));
            }
        }

        [Fact]
        public void ServidorDaAStringDeLigacaoERecusaAPermissao()
        {
            TestApp.Start();
            // Two free ports, the first of which the client connects to.
            int p1 = Portas.Livre(), p2 = Portas.Livre();
            var servidor = new AppServer(new QuabeLor.Servers.SigeServer.Servico(null), p1, p2);
            servidor.Start();
            try
            {
                var cliente = new Cliente(p1);
                Assert.True(cliente.TestServer());
                Frame f;
                cliente.SendFrame(new DBConnectionStringRequest("SIGEDB", "v2"));
                // If no reply arrives within 20 s, TryTake returns false and the test fails here.
                Assert.True(cliente.Respostas.TryTake(out f, 20000));
                var db = Assert.IsType<DBConnectionStringResponse>(f);
                // The database in the reply must match the test's own .config, and the name must
                // echo the request.
                Assert.Equal(ConfigurationManager.AppSettings["DBdatabase"], db.Database);
                Assert.Equal("SIGEDB", db.Nome);

                cliente.SendFrame(new ConnectConnectionRequest("posto", 1, 0, 0));
                Assert.True(cliente.Respostas.TryTake(out f, 20000));
                // Resposta false is the refusal: the server grants no connect permission.
                Assert.False(Assert.IsType<ConnectConnectionResponse>(f).Resposta);
            }
            finally
            {
                servidor.Stop();
            }
        }
    }
}
