using System;
using System.Threading;
using QuabeLor.Business.Biometria;
using QuabeLor.Servers.Biometria;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J119: the biometric sync starts a server for each terminal of tblBTerminal and its polling runs, keeping alive the
    /// mark the watchdog reads (no Suprema terminal is attached here: the SDK stand-in connects to none).
    /// </summary>
    public class BiometriaServerTests
    {
        [Fact]
        public void SincronizacaoSondaOsTerminaisEMantemSeViva()
        {
            TestApp.Start();
            var terminal = new BTerminal(Sige3AppBase.Database) { Nome = "Bio " + Guid.NewGuid().ToString("N").Substring(0, 8), IP = "127.0.0.1", Porto = 1471, Tipo = BioTerminalTipos.BioStation };
            Assert.True(terminal.Insert() > 0);
            var servico = new ServiceBiometria2();
            try
            {
                Assert.True(servico.Start());
                for (int i = 0; i < 100 && servico.LastKeepAlive == default(DateTime); i++)
                    Thread.Sleep(100);
                Assert.True(servico.LastKeepAlive > DateTime.Now.AddMinutes(-1));
            }
            finally
            {
                servico.Stop();
                terminal.Purge();
            }
        }
    }
}
