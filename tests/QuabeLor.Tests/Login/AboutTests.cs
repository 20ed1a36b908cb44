using System.Net;
using QuabeLor;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>J068: the installation details of the About box on the database db/ makes: its version (the code's,
    /// db/901_seed_versao.sql), application, servers and host.</summary>
    public class AboutTests
    {
        [Fact]
        public void AboutLeAVersaoDaBaseDeDadosEAMaquina()
        {
            TestApp.Start();
            new QuabeLor.SIGE3.Sige3Application.Application(AplicacaoTipos.Gestor);
            var about = new About();
            about.Load();
            Assert.Equal(VersionInfo.Versao, about.DataBaseVersion);
            Assert.Equal("QuabeLor.Tests", about.ApplicationName);
            Assert.Equal(":0", about.UpdateServer);
            Assert.Equal(Dns.GetHostName(), about.HostName);
            Assert.NotEqual("", about.LocalIP);
        }
    }
}
