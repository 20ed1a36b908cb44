using System.Threading;
using TalvoTor;
using Xunit;

namespace QuabeLor.Tests.Router
{
    /// <summary>J062: the connection router relays a frame to its destination workstation and answers an unknown one with an error.</summary>
    public class ConnectionRouterTests
    {
        [Fact]
        public void AFrameReachesItsDestinationClientAndIsAcknowledged()
        {
            int port = Portas.Livre();
            ConnectionRouter router = new ConnectionRouter(port, "");
            router.Start();
            ConnectionRouterClient origem = new ConnectionRouterClient("127.0.0.1", "127.0.0.1", port);
            ConnectionRouterClient destino = new ConnectionRouterClient("127.0.0.1", "127.0.0.1", port);
            string recebida = null;
            ManualResetEvent chegou = new ManualResetEvent(false), confirmada = new ManualResetEvent(false);
            destino.OnFrameRecived = f =>
            {
                if (f.IsReponse) return;
                recebida = f.Frame;
                chegou.Set();
                destino.SendAck(f);
            };
            origem.OnFrameRecived = f =>
            {
                if (f.IsReponse && f.Frame == AckFrame.Acknolage) confirmada.Set();
            };
            try
            {
                Assert.True(origem.Connect());
                Assert.True(destino.Connect());
                Assert.True(EsperarClientes(router, 2));
                Assert.True(origem.Send(new ConnectionFrame("127.0.0.1", "T42;abrir")));
                Assert.True(chegou.WaitOne(5000));
                Assert.Equal("T42;abrir", recebida);
                Assert.True(confirmada.WaitOne(5000));
            }
            finally
            {
                origem.Stop();
                destino.Stop();
                router.Stop();
            }
        }

        [Fact]
        public void AFrameToAnUnknownDestinationIsAnsweredWithAnError()
        {
            int port = Portas.Livre();
            ConnectionRouter router = new ConnectionRouter(port, "");
            router.Start();
            ConnectionRouterClient origem = new ConnectionRouterClient("127.0.0.1", "127.0.0.1", port);
            ErrorFrame erro = null;
            ManualResetEvent chegou = new ManualResetEvent(false);
            origem.OnFrameRecived = f =>
            {
                erro = f as ErrorFrame;
                chegou.Set();
            };
            try
            {
                Assert.True(origem.Connect());
                Assert.True(EsperarClientes(router, 1));
                origem.Send(new ConnectionFrame("127.0.0.254", "T1"));
                Assert.True(chegou.WaitOne(5000));
                Assert.NotNull(erro);
                Assert.Equal(ErrorFrame.ClientNotConnected, erro.Error);
            }
            finally
            {
                origem.Stop();
                router.Stop();
            }
        }

        private static bool EsperarClientes(ConnectionRouter router, int n)
        {
            for (int i = 0; i < 50 && router.Clientes.Count < n; i++)
                Thread.Sleep(100);
            return router.Clientes.Count >= n;
        }
    }
}
