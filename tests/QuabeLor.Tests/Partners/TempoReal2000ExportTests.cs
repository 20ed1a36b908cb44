/*
 * Covers two stages of TempoReal 2000. First, it saves a profile through the `ivTR2000Perfis`
 * editor, hosted in a plain `Form`, and checks that the menu's list shows it. It then adds a user,
 * an access point, the profile's links to both, and an authorised entry yesterday, and switches
 * TR2000 to SQL mode against the test database. The export screen is driven by two WinForms
 * timers, because its menu entry blocks while the screen is open. The three target tables are then
 * read back.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using QuabeLor.Applications.Configs.StandartParametersClass;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Tr2000;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.TempoReal2000;
using QuabeLor.Partners.TempoReal2000.Perfis;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Produtos;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The TempoReal 2000 export in SQL mode (Integracoes.TR2000.TRusasql; tables of the test database stand in for
    /// the partner's SQL Server database) and its profiles set-up.
    /// </summary>
    public class TempoReal2000ExportTests
    {
        /// <summary>
        /// Builds the connection string from the same app settings as the test database.
        /// `ConectTr2000` is pointed at this same string.
        /// </summary>
        static string Ligacao()
        {
            var s = ConfigurationManager.AppSettings;
            return "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
        }

        /// <summary>
        /// Reads a private instance field by name. If the name does not exist, `GetField` returns
        /// null and the call throws `NullReferenceException`.
        /// </summary>
        static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>J110: TempoReal 2000: a profile saved in its set-up shows in the menu's list; the export screen
        /// (SQL mode) writes the profile's changed user to TABUTI, its access point to UnitStatus and the user's
        /// authorised entry at that point to V20Records (code 7, with the company code).</summary>
        [Fact]
        public void J110_ExportaPerfilParaTempoReal2000Sql()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                foreach (var t in new[] {
                    "TABUTI (CODUTI INT PRIMARY KEY, LOGUTI VARCHAR(50), NOMUTI VARCHAR(100), PASUTI VARCHAR(50), ADMUTI VARCHAR(5), CODLOC INT, ANAUTI VARCHAR(5), ALTUTI VARCHAR(50), CODGRP INT, ANUUTI VARCHAR(5), EXPORTAR TINYINT UNSIGNED, CARUTI VARCHAR(50), CODSER INT, WEBUTI VARCHAR(5), CHEUTI INT, CODEMP INT)",
                    "UnitStatus (ID INT AUTO_INCREMENT PRIMARY KEY, SerialNo VARCHAR(50), Location VARCHAR(100))",
                    "V20Records (ID INT AUTO_INCREMENT PRIMARY KEY, pin BIGINT, code SMALLINT, machineID INT, time DATETIME, offline INT, SiteName VARCHAR(100), CompanyId INT)" })
                    new MySqlCommand("CREATE TABLE IF NOT EXISTS " + t, c).ExecuteNonQuery();
            }
            // `n` becomes the user's `Processo`, and through it `CODUTI`, `LOGUTI` and `ALTUTI` in
            // `TABUTI`, as well as the `pin` in `V20Records`.
            int n = new Random().Next(100000, 999999);

            var perfil = new TR2000Perfil(db);
            // The editor is added to a shown form so that its data bindings are live before the
            // name is typed.
            using (var f = new Form())
            using (var iv = new ivTR2000Perfis())
            {
                iv.Item = perfil;
                f.Controls.Add(iv);
                f.Show();
                var nome = Campo<TextBox>(iv, "txtNome");
                nome.Text = "Perfil TR " + n;
                // Setting `Text` alone does not update the bound `perfil` until the control
                // validates. `WriteValue` pushes the name into it before `Save`.
                nome.DataBindings["Text"].WriteValue();
                Assert.True(iv.Save().Ok);
            }
            var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.Partners.TempoReal2000.Perfis.lvTR2000Perfis.ShowAll");
            // `Listar` opens the list through the menu entry and returns its items. The new
            // profile must be among them with its saved name.
            Assert.Contains(EcrasGestor.Listar<lvTR2000Perfis>(() => entrada.Invoke(null, null)), x => ((TR2000Perfil)x).ID == perfil.ID && ((TR2000Perfil)x).Nome == "Perfil TR " + n);

            // Its keys in TR2000 are its Processo ("Utiliza Chave Processo TR2000", below).
            var u = new Utilizador(db) { Nome = "TR " + n, Processo = n };
            Assert.True(u.Insert() > 0);
            var porta = new AcessoPonto(db) { Nome = "Porta TR " + n };
            porta.Insert();
            new TR2000Utilizador(db) { refTR2000Perfil = perfil.ID, Tipo = TR2000UtilizadorTipos.Utilizador, refUtilizador = u.ID }.Insert();
            new TR2000PontoAcesso(db) { refTR2000Perfil = perfil.ID, refPontoAcesso = porta.ID }.Insert();
            var ontem = DateTime.Today.AddDays(-1);
            new UtilizadorAcesso(db) { refUtilizador = u.ID, Data = ontem, Hora = new DateTime(1900, 1, 1, 8, 30, 15), InOut = AccessTypes.Entrada, TipoAcesso = AccessValidation.WithAuthorization, AcessoPonto = porta }.Insert();

            var integracoes = MioApplication.SIGE.Params.Integracoes;
            (integracoes.TR2000 ?? (integracoes.TR2000 = new MioTR2000Parameters())).TRusasql = true;
            integracoes.TR2000.TRUsaChaveLoguti = true;
            integracoes.ConectTr2000 = Ligacao();
            bool exportou = false;
            // Polls every 200 ms for the export form. The `exportou` flag keeps later ticks from
            // exporting a second time while the form is closing.
            var ecra = new Timer { Interval = 200 };
            ecra.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<frmExportTempoReal>().FirstOrDefault();
                if (f == null || exportou)
                    return;
                exportou = true;
                // The range runs from the day before yesterday to now, so yesterday's access falls
                // inside it.
                Campo<DateTimePicker>(f, "mioDPInicio").Value = ontem.AddDays(-1);
                Campo<DateTimePicker>(f, "mioDPfim").Value = DateTime.Now;
                // Calls the private click handler directly, with a null sender.
                typeof(frmExportTempoReal).GetMethod("mioBotExportar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                f.Close();
            };
            // Every 100 ms this closes any message box, found by the type name `MessageBoxForm`,
            // so that a modal box cannot hold up the export or the test.
            var fecha = new Timer { Interval = 100 };
            fecha.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null) box.Close();
            };
            ecra.Start();
            fecha.Start();
            // This call blocks while the export form is shown. The form's message loop is what
            // fires both timers' ticks.
            QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.Partners.TempoReal2000.frmExportTempoReal.Run").Invoke(null, null);
            ecra.Dispose();
            fecha.Dispose();
            // If the form never appeared, no export ran, and the test fails here.
            Assert.True(exportou);

            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                // Every query gets both `@n` (the user's number) and `@p` (the access point's ID
                // as text). A query that leaves one unused still runs.
                System.Func<string, object> ler = sql =>
                {
                    var q = new MySqlCommand(sql, c);
                    q.Parameters.AddWithValue("@n", n);
                    q.Parameters.AddWithValue("@p", porta.ID.ToString());
                    return q.ExecuteScalar();
                };
                // With `TRUsaChaveLoguti` on, both `LOGUTI` and `ALTUTI` are expected to hold the
                // user's `Processo`.
                Assert.Equal("TR " + n + "|" + n + "|" + n, ler("SELECT CONCAT(NOMUTI, '|', LOGUTI, '|', ALTUTI) FROM TABUTI WHERE CODUTI = @n"));
                Assert.Equal("Porta TR " + n, ler("SELECT Location FROM UnitStatus WHERE SerialNo = @p"));
                // `time` is yesterday at 08:30:15, from `Data` plus `Hora`. `machineID` is the
                // access point's ID, and the company code is expected to be 1.
                Assert.Equal(ontem.AddHours(8).AddMinutes(30).AddSeconds(15).ToString("yyyy-MM-dd HH:mm:ss") + "|7|" + porta.ID + "|1", ler("SELECT CONCAT(time, '|', code, '|', machineID, '|', CompanyId) FROM V20Records WHERE pin = @n"));
            }
        }
    }
}
