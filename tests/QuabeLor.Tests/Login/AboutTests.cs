using System.Net;
using QuabeLor.Business.Config;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>J068: the installation details of the About box: database version, application, servers and host.</summary>
    public class AboutTests
    {
        [Fact]
        public void AboutLeAVersaoDaBaseDeDadosEAMaquina()
        {
            TestApp.Start();
            new QuabeLor.SIGE3.Sige3Application.Application(AplicacaoTipos.Gestor);
            var v = new Versao(Sige3AppBase.Database) { Versao = "3", Revisao = "12", Data = System.DateTime.Now };
            Assert.True(v.Insert() > 0);
            var about = new About();
            try { about.Load(); }
            finally { v.Purge(); }
            Assert.Equal("3.12", about.DataBaseVersion);
            Assert.Equal("QuabeLor.Tests", about.ApplicationName);
            Assert.Equal(":0", about.UpdateServer);
            Assert.Equal(Dns.GetHostName(), about.HostName);
            Assert.NotEqual("", about.LocalIP);
        }
    }
}
