using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using QuabeLor.Forms.Forms;
using QuabeLor.Licences;
using Xunit;

namespace QuabeLor.Tests.Login
{
    /// <summary>J070: the server address and port form writes the .config the program reads them from.</summary>
    public class AppConfigFormTests
    {
        [Fact]
        public void FormularioGravaOServidorEAPortaNoConfig()
        {
            string nome = "cfg" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string ficheiro = Path.Combine(Path.GetDirectoryName(typeof(frmAppConfig).Assembly.Location), nome + ".config");
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                using (var frm = new frmAppConfig(nome, SistemaTipos.SIGE))
                {
                    ((System.Windows.Forms.TextBox)typeof(frmAppConfig).GetField("tbSIGEserver", bf).GetValue(frm)).Text = "127.0.0.1";
                    ((System.Windows.Forms.TextBox)typeof(frmAppConfig).GetField("tbSIGEport", bf).GetValue(frm)).Text = "1501";
                    typeof(frmAppConfig).GetMethod("button2_Click", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
                var cfg = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = ficheiro }, ConfigurationUserLevel.None);
                Assert.Equal("127.0.0.1", cfg.AppSettings.Settings["SIGEServer"].Value);
                Assert.Equal("1501", cfg.AppSettings.Settings["SIGEServerPort"].Value);
            }
            finally
            {
                File.Delete(ficheiro);
            }
        }
    }
}
