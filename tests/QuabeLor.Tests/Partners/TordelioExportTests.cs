using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.tordelio;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The TordeLio export (SQL Server; here tables of the test database stand in for it).
    /// </summary>
    public class TordelioExportTests
    {
        static string Ligacao()
        {
            var s = ConfigurationManager.AppSettings;
            return "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
        }

        /// <summary>J105: TordeLio export: new guardians land in SIGEAlunos keyed "1" + process number, as inserts, one
        /// with its postal code cut to four digits and the extension, one saved without a postal code (and sent before
        /// the other) with none.</summary>
        [Fact]
        public void NewGuardianIsExportedToSigeAlunos()
        {
            TestApp.Start();
            DateTime desde;
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                foreach (var t in new[] {
                    "SIGEAlunos (N_Processo VARCHAR(20), Nome VARCHAR(100), NIF VARCHAR(20), MoradaL1 VARCHAR(200), MoradaL2 VARCHAR(200), CodPostal VARCHAR(20), Localidade VARCHAR(100), Estabelecimento VARCHAR(100), Telefone VARCHAR(30), Operacao VARCHAR(10), DataCriacao DATETIME, Importado TINYINT(1), ID INT AUTO_INCREMENT PRIMARY KEY)",
                    "EntidadeReferenciaSIGE (tipo INT, descricao VARCHAR(100), eliminado TINYINT(1), referenciaSIGE INT, dataCriacao DATETIME)",
                    "EntidadeRecibo (reciboID INT, codigoPOS VARCHAR(20), valor DECIMAL(18,2), login VARCHAR(50), data DATETIME, codigoTerceiro VARCHAR(20), descricaoTerceiro VARCHAR(100), tipoRecibo VARCHAR(5), dataCriacao DATETIME, dataImportacao DATETIME, Erro VARCHAR(255), descricaoPOS VARCHAR(100), TipoConta INT)",
                    "EntidadeReciboLinha (linhaid INT, reciboid INT, codigoProduto VARCHAR(50), descricaoProduto VARCHAR(200), quantidade DECIMAL(18,3), valorUnitario DECIMAL(18,4), valorTotal DECIMAL(18,2))",
                    "EntidadeRegistoAssiduidade (codigoTerceiro VARCHAR(20), dataOcorrencia DATETIME, registoAssiduidadeID INT)" })
                    new MySqlCommand("CREATE TABLE IF NOT EXISTS " + t, c).ExecuteNonQuery();
                new MySqlCommand("DELETE FROM SIGEAlunos", c).ExecuteNonQuery();
                desde = Convert.ToDateTime(new MySqlCommand("SELECT NOW(3)", c).ExecuteScalar());
            }
            // The previous export's time (LastExportAlunos), as after an earlier run: only guardians changed since are sent.
            // It is the database's time to the millisecond of the users' UPD, so the users other tests saved moments
            // before are not sent with these.
            var cpl = new ConfigParamList(Sige3AppBase.Database);
            cpl.SelectByChave("LastExportAlunos");
            var ultima = cpl.FirstOrDefault() ?? new ConfigParam(Sige3AppBase.Database) { Chave = "LastExportAlunos" };
            ultima.Valor = desde.ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (ultima.ID == 0) ultima.Insert(); else ultima.Update();
            long processo = new Random().Next(100000, 999999);
            var semCodigo = new Utilizador(Sige3AppBase.Database) { Codigo = "TLE" + (processo + 1), Nome = "Enc " + (processo + 1), NomeCompleto = "Encarregado " + (processo + 1),
                Tipo = UtilizadorTipos.Encarregado, Processo = processo + 1 };
            Assert.True(semCodigo.Insert() > 0);
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = "TLE" + processo, Nome = "Enc " + processo, NomeCompleto = "Encarregado " + processo, Tipo = UtilizadorTipos.Encarregado,
                Processo = processo, CodigoPostal = "12345", CodigoPostalExtencao = "678" };
            Assert.True(u.Insert() > 0);
            MioApplication.SIGE.Params.Integracoes.ConectTordeLio = Ligacao();

            var fecha = new Timer { Interval = 100 };
            fecha.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null) box.Close();
            };
            fecha.Start();
            // The export logs its error and carries on (Mono drops the event log): kept to show it if the row is missing.
            var registo = new System.Text.StringBuilder();
            QuabeLor.Applications.MioApplicationBase.EventDebug guardar = m => registo.AppendLine(m);
            QuabeLor.Applications.MioApplicationBase.OnDebug += guardar;
            using (var frm = new frmExportTordeLio())
            {
                frm.Show();
                typeof(frmExportTordeLio).GetMethod("mioBotExportar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
            }
            QuabeLor.Applications.MioApplicationBase.OnDebug -= guardar;
            fecha.Dispose();

            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                var q = new MySqlCommand("SELECT GROUP_CONCAT(CONCAT(Nome, '|', IFNULL(CodPostal, ''), '|', Operacao) ORDER BY N_Processo SEPARATOR ';') FROM SIGEAlunos WHERE N_Processo IN (@p, @s)", c);
                q.Parameters.AddWithValue("@p", "1" + processo);
                q.Parameters.AddWithValue("@s", "1" + (processo + 1));
                var linhas = q.ExecuteScalar() as string;
                Assert.True("Encarregado " + processo + "|1234-678|insert;Encarregado " + (processo + 1) + "||insert" == linhas, "SIGEAlunos: " + linhas + "; log: " + registo);
            }
        }
    }
}
