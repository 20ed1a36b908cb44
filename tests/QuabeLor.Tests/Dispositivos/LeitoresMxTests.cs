using System;
using System.Reflection;
using QuabeLor.Hardware.MxReaders;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Partners;
using Xunit;

namespace QuabeLor.Tests.Dispositivos
{
    /// <summary>An mX reader's REST service: the last access of each holder kept on the reader.</summary>
    public class LeitoresMxTests
    {
        /// <summary>A valid access of a holder is sent to the reader's last-access table, with the reader's key.</summary>
        [Fact]
        public void AValidAccessUpdatesTheReadersLastAccess()
        {
            TestApp.Start();
            using (var leitor = new LocalHttp((r, corpo) => "true"))
            {
                var acesso = new mxLogAccess { refUser = 7, time = "2026-03-02 10:30:00", valid = 1 };
                typeof(mxLastAccess).GetMethod("UpdateByAccess", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new Uri(leitor.Url).Authority, "k1", acesso });
                string pedido = Assert.Single(leitor.Pedidos);
                Assert.StartsWith("/rest/index.php/lastaccess/?mxsSeckey=k1\n", pedido);
                Assert.Contains("\"refUser\":7", pedido);
            }
        }
    }
}
