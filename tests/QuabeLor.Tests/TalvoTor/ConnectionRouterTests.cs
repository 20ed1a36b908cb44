/*
 * Exercises the connection router at three levels. The first test starts the real TalvoTor process
 * and sends a notification from a service client to a workstation client, then sends to an
 * unregistered address. The second puts a bare TcpListener in the router's place, so the client's
 * frame splitting is tested against exact bytes. The third starts a ConnectionRouter in process
 * and connects raw sockets bound to different loopback addresses, so the router's per-connection
 * buffering is seen byte for byte. The helpers Ligar, Ler and Escrever hold that socket work.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using TalvoTor;
using Xunit;

namespace QuabeLor.Tests.Router
{
    /// <summary>
    /// J062: the connection router that the TalvoTor program starts on the services' RouterServerPort: a service's
    /// notification (RouterClient.Send to a posto) reaches the router client of the posto's address, and that client's
    /// acknowledgement comes back to the service, while the router posts the access to RouterPostUrl, where nothing
    /// answers; a frame to an address no client has is answered with the error frame.
    /// </summary>
    public class ConnectionRouterTests
    {
        [Fact]
        public void ANotificationReachesItsPostoAndIsAcknowledgedAndAnUnknownAddressGetsTheError()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The executable is found relative to the test output folder, and the port is read
            // from that executable's own config file, so the test connects where the started
            // process will listen.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../006_QuabeLor/TalvoTor/bin/Debug/TalvoTor.exe"));
            int porta = int.Parse(ConfigurationManager.OpenExeConfiguration(exe).AppSettings.Settings["RouterServerPort"].Value);
            // the posto shows the access point (a peripheral at it), so the router posts the access for it
            Posto posto = TestApp.PostoDestaMaquina();
            // An eight-character GUID suffix keeps the access point's name unique across runs.
            var ponto = new AcessoPonto(db) { Nome = "Router " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ponto.Insert();
            var hw = new PostoHardware(db) { refPosto = posto.ID, refAcessoPonto = ponto.ID };
            hw.Insert();
            // The executable is run through mono from its own folder, so it reads the config file
            // the port was taken from.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                WorkingDirectory = Path.GetDirectoryName(exe), UseShellExecute = false, RedirectStandardInput = true
            };
            var estacao = new ConnectionRouterClient("127.0.0.1", "127.0.0.1", porta);
            var servico = new Refeitório.SigeServer.RouterClient();
            string recebida = null;
            string erro = null;
            ManualResetEvent chegou = new ManualResetEvent(false), confirmada = new ManualResetEvent(false), recusada = new ManualResetEvent(false);
            // an error frame's code is in Frame
            estacao.OnFrameRecived = f =>
            {
                if (f.IsError) { erro = f.Frame; recusada.Set(); return; }
                if (f.IsReponse) return;
                recebida = f.Frame;
                chegou.Set();
                estacao.SendAck(f);
            };
            // The service side signals only on the exact acknowledgement frame; any other frame it
            // receives is ignored.
            servico.OnFrame += f => { if (f == AckFrame.Acknolage) confirmada.Set(); };
            using (var p = Process.Start(info))
            {
                try
                {
                    bool ligada = false;
                    // Retries the connection up to 100 times, 200 ms apart (about 20 s), while the
                    // process starts listening. The assignment inside the condition stops the loop
                    // at the first success, and ligada keeps the last result for the assertion.
                    for (int i = 0; i < 100 && !(ligada = estacao.Connect()); i++)
                        Thread.Sleep(200);
                    Assert.True(ligada);
                    // The service connects only after the workstation is connected, so the router
                    // already knows the posto's client when Send runs.
                    servico.Open();

                    // an access let through at the point, as the Access service sends it
                    string acesso = "A" + new AccessResults(AccessResults.Results.Ok, Sige3AppBase.Now, null, AccessTypes.Entrada, ponto, SemaforoTipos.Nenhum).ToFrame();
                    Assert.True(servico.Send(posto, acesso));
                    Assert.True(chegou.WaitOne(10000));
                    Assert.Equal(acesso, recebida);
                    Assert.True(confirmada.WaitOne(10000));

                    estacao.Send(new ConnectionFrame("127.0.0.254", "X1"));
                    Assert.True(recusada.WaitOne(10000));
                    Assert.Equal(ErrorFrame.ClientNotConnected, erro);
                }
                finally
                {
                    // Runs even when an assertion fails: the clients are closed and the process is
                    // killed, then the hardware link is purged before its access point.
                    servico.Close();
                    estacao.Stop();
                    p.Kill();
                    hw.Purge();
                    ponto.Purge();
                }
            }
        }

        [Fact]
        public void AFrameAndAnErrorThatComeInOneReadReachTheWorkstationEachAsItsOwnFrame()
        {
            int porta = Portas.Livre();
            // A plain listener stands in for the router, so the test decides exactly which bytes
            // reach the client and in what grouping.
            TcpListener router = new TcpListener(IPAddress.Loopback, porta);
            router.Start();
            var estacao = new ConnectionRouterClient("127.0.0.1", "127.0.0.1", porta);
            var recebidas = new BlockingCollection<ConnectionFrame>();
            estacao.OnFrameRecived = f => recebidas.Add(f);
            try
            {
                Assert.True(estacao.Connect());
                using (TcpClient ligacao = router.AcceptTcpClient())
                {
                    byte[] b = Encoding.ASCII.GetBytes("\u0002127.0.0.2;127.0.0.1;1;0;ACK\u0003\u0002192.168.1.1;127.0.0.1;1;1;CNC\u0003");
                    ligacao.GetStream().Write(b, 0, b.Length);
                    ConnectionFrame ack, erro;
                    Assert.True(recebidas.TryTake(out ack, 5000));
                    Assert.True(recebidas.TryTake(out erro, 5000));
                    Assert.Equal(AckFrame.Acknolage, ack.Frame);
                    Assert.False(ack.IsError);
                    Assert.Equal(ErrorFrame.ClientNotConnected, Assert.IsType<ErrorFrame>(erro).Error);
                }
            }
            finally
            {
                estacao.Stop();
                router.Stop();
            }
        }

        [Fact]
        public void AFrameThatComesInTwoReadsIsNotMixedWithAnotherClientsFrame()
        {
            int porta = Portas.Livre();
            // A real router runs in process on a free port.
            var router = new ConnectionRouter(porta, "");
            router.Start();
            try
            {
                using (TcpClient estacao = Ligar("127.0.0.2", porta))
                using (TcpClient a = Ligar("127.0.0.1", porta))
                using (TcpClient b = Ligar("127.0.0.3", porta))
                {
                    // The pause lets the router accept and register all three connections before
                    // any frame is sent.
                    Thread.Sleep(500);
                    Escrever(a, "\u0002127.0.0.1;127.0.0.2;0;0;X");
                    Thread.Sleep(500);
                    // B's complete frame must reach the workstation untouched, not joined to A's
                    // pending bytes.
                    Escrever(b, "\u0002127.0.0.3;127.0.0.2;0;0;B1\u0003");
                    Assert.Equal("\u0002127.0.0.3;127.0.0.2;0;0;B1\u0003", Ler(estacao));
                    // The rest of A's frame is sent; the router must join it to A's buffered part,
                    // giving payload X1.
                    Escrever(a, "1\u0003");
                    Assert.Equal("\u0002127.0.0.1;127.0.0.2;0;0;X1\u0003", Ler(estacao));
                }
            }
            finally
            {
                router.Stop();
            }
        }

        /// <summary>
        /// Binds the local end to origem with port 0, so the OS picks the source port while the
        /// address stays the one given.
        /// </summary>
        static TcpClient Ligar(string origem, int porta)
        {
            TcpClient c = new TcpClient(new IPEndPoint(IPAddress.Parse(origem), 0));
            c.Connect(IPAddress.Loopback, porta);
            return c;
        }

        static string Ler(TcpClient c)
        {
            c.ReceiveTimeout = 5000;
            string lido = "";
            byte[] buffer = new byte[1024];
            while (!lido.EndsWith("\u0003"))
                lido += Encoding.ASCII.GetString(buffer, 0, c.GetStream().Read(buffer, 0, buffer.Length));
            return lido;
        }

        static void Escrever(TcpClient c, string s)
        {
            byte[] b = Encoding.ASCII.GetBytes(s);
            c.GetStream().Write(b, 0, b.Length);
        }
    }
}
