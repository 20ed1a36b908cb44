using System.Net;
using System.Threading;
using QuabeLor.Business.Licences;
using QuabeLor.Servers.PaperCut;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J116: the PaperCut bridge: its licence check refuses here (no key), so the service opens nothing; behind the
    /// check, the bridge listens on its port and hands each print-server request to the account server (the
    /// stand-in answers 503).
    /// </summary>
    public class PaperCutServerTests
    {
        [Fact]
        public void LicencaRecusadaEAPonteEntregaOsPedidosAoServidorDeContas()
        {
            TestApp.Start();
            Assert.False(Licenca.Check(AplicacaoTipos.PapperCut).IsOk());

            int porta = Portas.Livre();
            var ponte = new PaperCutAcount(porta, "127.0.0.1", 9191, "", false, false, false, false);
            ponte.Open();
            try
            {
                HttpStatusCode? estado = null;
                // The bridge opens its listener 5 s after Open: under Mono a request that comes while the listener starts
                // can go unanswered (its connection closed, the request waiting), so the requests begin after it.
                Thread.Sleep(5000);
                for (int i = 0; i < 40 && estado == null; i++)
                {
                    Thread.Sleep(500);
                    WebRequest pedido = WebRequest.Create("http://127.0.0.1:" + porta + "/rpc/api/xmlrpc");
                    pedido.Timeout = 5000;
                    try { pedido.GetResponse().Close(); }
                    catch (System.Net.WebException ex) when (ex.Response != null) { estado = ((HttpWebResponse)ex.Response).StatusCode; }
                    catch (System.Net.WebException) { }
                }
                Assert.Equal(HttpStatusCode.ServiceUnavailable, estado);
            }
            finally
            {
                ponte.Close();
            }
        }
    }
}
