using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using QuabeLor.Forms.Forms;
using QuabeLor.Forms.Forms.Splash;
using QuabeLor.Licences;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Forms
{
    /// <summary>
    /// The .config writers of 003: the operator fills the form, and the file holds the keys the programs read.
    /// </summary>
    [Collection("Sem paralelo")]
    public class AppConfigTests
    {
        static string Chave(string xml, string key)
        {
            return XDocument.Parse(xml).Descendants("add").Single(a => (string)a.Attribute("key") == key).Attribute("value").Value;
        }

        /// <summary>
        /// J001: a service's .config: the biometrics service's client keys and notify flag, and the bus server's
        /// database keys with the password kept encrypted, which a program reads back as its .config (MioConfigBase).
        /// </summary>
        [Fact]
        public void J001_ConfigDoServicoEscritaDoFormulario()
        {
            var biometria = new StringWriter();
            Ecras.Correr(() => frmAppConfigBiometria.Run(biometria, SistemaTipos.SIGE), Ecras.Em<frmAppConfigBiometria>(f =>
            {
                Ecras.Campo<TextBox>(f, "SSip").Text = "127.0.0.1";
                Ecras.Campo<TextBox>(f, "SSport").Text = "1501";
                Ecras.Campo<CheckBox>(f, "cbNotifica").Checked = true;
                Ecras.Fechar(f, DialogResult.OK);
            }));
            string xml = biometria.ToString();
            Assert.Equal("127.0.0.1", Chave(xml, "SIGEServer"));
            Assert.Equal("1501", Chave(xml, "SIGEServerPort"));
            Assert.Equal("True", Chave(xml, "Notifica"));
            Assert.Contains("QuabeLor Biometria 2", xml);

            var bus = new StringWriter();
            Ecras.Correr(() => frmAppConfigBus.Run(bus, TestApp.Start().Ppass), Ecras.Em<frmAppConfigBus>(f =>
            {
                Ecras.Campo<TextBox>(f, "tbDBserver").Text = "127.0.0.1";
                Ecras.Campo<TextBox>(f, "tbDBnome").Text = "SIGE3";
                Ecras.Campo<TextBox>(f, "tbDBuser").Text = "sige";
                Ecras.Campo<TextBox>(f, "tbDBpassword").Text = "segredo";
                Ecras.Fechar(f, DialogResult.OK);
            }));
            xml = bus.ToString();
            Assert.Equal("SIGE3", Chave(xml, "DBdatabase"));
            Assert.Equal("sige", Chave(xml, "DBUserID"));
            Assert.NotEqual("segredo", Chave(xml, "DBPassword"));
            string ficheiro = Path.GetTempFileName();
            File.WriteAllText(ficheiro, xml);
            AppDomain d = AppDomain.CreateDomain("bus", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = ficheiro });
            try { Assert.Equal("segredo", ((LeitorConfig)d.CreateInstanceAndUnwrap(typeof(LeitorConfig).Assembly.FullName, typeof(LeitorConfig).FullName)).Password()); }
            finally { AppDomain.Unload(d); File.Delete(ficheiro); }
        }

        /// <summary>A program of the SIGE reading the database password of its .config, in the domain whose .config it is.</summary>
        public class LeitorConfig : MarshalByRefObject
        {
            public string Password() { return new GestorConfig(TestApp.Start()).GetConnectionFromAppConfig("SIGE3").Password; }
        }

        /// <summary>J002, J070: the SIGE server address and port written by frmAppConfig beside the program (008's copy repeats 003's, which is built).</summary>
        [Fact]
        public void J002_EnderecoDoServidorSigeNoConfig()
        {
            string nome = "Teste" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ficheiro = Path.Combine(Path.GetDirectoryName(typeof(frmAppConfig).Assembly.Location), nome + ".config");
            try
            {
                Ecras.Correr(() => frmAppConfig.Run(nome, SistemaTipos.SIGE), Ecras.Em<frmAppConfig>(f =>
                {
                    Ecras.Campo<TextBox>(f, "tbSIGEserver").Text = "127.0.0.1";
                    Ecras.Campo<TextBox>(f, "tbSIGEport").Text = "1501";
                    Ecras.Campo<Button>(f, "button2").PerformClick();
                }));
                string xml = File.ReadAllText(ficheiro);
                Assert.Equal("127.0.0.1", Chave(xml, "SIGEServer"));
                Assert.Equal("1501", Chave(xml, "SIGEServerPort"));
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }
    }
}
