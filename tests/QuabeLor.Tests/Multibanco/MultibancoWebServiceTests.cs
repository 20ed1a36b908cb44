/*
 * Starts a local MultibancoCentral SOAP service on a free port and loads it with a date, one
 * parameter set and one client file. The MutibancoWebService client is pointed at the central's
 * Url. The calls then run in the order a client would make them: date, parameters, client IDs for
 * those parameters, then the header, lines and trailer of each ID. Next a movement file is sent
 * and the central must have recorded it. A client ID the central does not know comes back as a
 * SoapException.
 */
using System;
using System.Net;
using System.Net.Sockets;
using QuabeLor.Multibanco.Interface.p;
using QuabeLor.Stubs.Multibanco;
using Xunit;

namespace QuabeLor.Tests.Multibanco
{
    // Run apart from the database tests (see build-and-test.sh).
    [Trait("Rede", "SOAP")]
    public class MultibancoWebServiceTests
    {
        /// <summary>
        /// Port 0 makes the system pick an unused loopback port. It is read from the endpoint, and
        /// the listener is stopped so the central can bind it.
        /// </summary>
        static int PortaLivre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void ClienteLeOFicheiroDeClientesEEnviaOMovimentoAoServicoCentral()
        {
            using (MultibancoCentral central = new MultibancoCentral(PortaLivre()))
            {
                central.Data = new DateTime(2026, 3, 2, 10, 30, 0, DateTimeKind.Utc);
                central.Parametros = 1;
                // The file is stored under client ID 42, which is the ID MIOProcessaClientes must
                // report below.
                central.Ficheiros[42] = new FicheiroMB { Header = "0MIO42", Linhas = new[] { "1REF123456789", "1REF987654321" }, Trailer = "9000002" };

                MutibancoWebService ws = new MutibancoWebService();
                ws.Url = central.Url;

                // The date is compared in UTC, the kind central.Data was set with.
                Assert.Equal(central.Data, ws.GetData().ToUniversalTime());
                WSMIOParametros[] param = ws.GetMIOParametros();
                Assert.Single(param);
                long[] ids = ws.MIOProcessaClientes(param[0]);
                Assert.Equal(new long[] { 42 }, ids);
                Assert.Equal("0MIO42", ws.GetMIOClienteHeader(ids[0]));
                Assert.Equal(new[] { "1REF123456789", "1REF987654321" }, ws.GetMIOCliente(ids[0]));
                Assert.Equal("9000002", ws.GetMIOClienteTrailer(ids[0]));

                // The arguments are the header, lines, trailer and name of the movement file, plus
                // two flags. The central keeps it as its first entry in Movimentos.
                Assert.True(ws.FicheiroMovimento("0MOV", new[] { "2PAG1" }, "9MOV", "mov.txt", true, true));
                Assert.Equal("2PAG1", central.Movimentos[0].Linhas[0]);
                Assert.Equal("mov.txt", central.Movimentos[0].Nome);

                // The central holds no file under ID 7.
                Assert.Throws<System.Web.Services.Protocols.SoapException>(() => ws.GetMIOCliente(7));
            }
        }
    }
}
