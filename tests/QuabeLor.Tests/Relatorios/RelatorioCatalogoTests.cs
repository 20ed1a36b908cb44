using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.SIGE3.Reports.FormFilter.Classes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Reports;
using MySqlConnector;
using Xunit;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// The report catalogue's lists (J010, as frmReports loads them): report groups with a report not hidden,
    /// and the main reports of a group for the installation's kind (reports for all kinds always listed), less the hidden ones.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatorioCatalogoTests
    {
        [Fact]
        public void CatalogueListsVisibleGroupsAndTheInstallationsReports()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var visivel = new GrupoRelatorio(db) { Nome = nome + " a" };
            var escondido = new GrupoRelatorio(db) { Nome = nome + " b" };
            var vazio = new GrupoRelatorio(db) { Nome = nome + " c" };
            Assert.True(visivel.Insert() > 0 && escondido.Insert() > 0 && vazio.Insert() > 0);
            var todos = new Relatorio(db) { Nome = nome + "1", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.All };
            var sige = new Relatorio(db) { Nome = nome + "2", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.Sige };
            var unicard = new Relatorio(db) { Nome = nome + "3", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.Unicard };
            var oculto = new Relatorio(db) { Nome = nome + "4", refGrupoRelatorio = escondido.ID };
            Assert.True(todos.Insert() > 0 && sige.Insert() > 0 && unicard.Insert() > 0 && oculto.Insert() > 0);
            var ocultoNoVisivel = new Relatorio(db) { Nome = nome + "5", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.All };
            Assert.True(ocultoNoVisivel.Insert() > 0);
            Assert.True(new EscondeRelatorios(db) { refRelatorio = oculto.ID }.Insert() > 0);
            Assert.True(new EscondeRelatorios(db) { refRelatorio = ocultoNoVisivel.ID }.Insert() > 0);

            var grupos = new GrupoRelatorioList(db);
            grupos.SelectRowByVisiveis();
            Assert.Equal(new[] { visivel.ID }, grupos.Where(g => g.Nome.StartsWith(nome)).Select(g => g.ID).ToArray());
            Assert.Equal(visivel.Nome, grupos.First(g => g.ID == visivel.ID).Designacao);

            var lista = new RelatorioList(db);
            lista.SelectRowByGrupoRelatorioNotSub(visivel.ID, (int)FinalRelatorioTipos.Sige);
            Assert.Equal(new[] { todos.ID, sige.ID }, lista.Select(r => r.ID).OrderBy(i => i).ToArray());
            lista.SelectRowByGrupoRelatorioNotSub(visivel.ID, (int)FinalRelatorioTipos.Unicard);
            Assert.Equal(new[] { todos.ID, unicard.ID }, lista.Select(r => r.ID).OrderBy(i => i).ToArray());
        }

        /// <summary>
        /// J010/J012/J050: the catalogue opened from the menu can be used (its window enabled, Visualizar
        /// of the chosen report enabled), and a stored group numbered as a code group, as a new database numbers
        /// "Cantina H5" 3 (Produtos, rptAtividade's group), is listed beside it with its own reports.
        /// </summary>
        [Fact]
        public void CatalogueFromTheMenuShowsAStoredGroupNumberedAsACodeGroup()
        {
            TestApp.Start();
            var s = ConfigurationManager.AppSettings;
            using (var c = new MySqlConnection("Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"]))
            {
                c.Open();
                var ins = new MySqlCommand("INSERT IGNORE INTO tblGrupoRelatorio (GrupoRelatorioID, Nome) VALUES (3, @n)", c);
                ins.Parameters.AddWithValue("@n", "Cantina H5");
                ins.ExecuteNonQuery();
                new MySqlCommand("UPDATE tblGrupoRelatorio SET deleted = 0 WHERE GrupoRelatorioID = 3", c).ExecuteNonQuery();
            }
            var rel = new Relatorio(Sige3AppBase.Database) { Nome = "H5 " + Guid.NewGuid().ToString("N").Substring(0, 8), refGrupoRelatorio = 3, TipoRelatorio = FinalRelatorioTipos.All };
            Assert.True(rel.Insert() > 0);

            bool usavel = false;
            ReportGrupoTipos[] grupos3 = null;
            object[] daGuardada = null, daCodigo = null;
            using (Dialogos.Quando<frmReports>(f =>
            {
                usavel = f.Enabled && f.Controls.Find("btnVisualiza", true)[0].Enabled;
                var cb = (ComboBox)f.Controls.Find("cbRPTGroups", true)[0];
                var dg = (DataGridView)f.Controls.Find("dg1", true)[0];
                grupos3 = cb.Items.Cast<ReportGrupo>().Where(g => g.ID == 3).Select(g => g.Tipo).OrderBy(x => x).ToArray();
                foreach (var tipo in new[] { ReportGrupoTipos.Query, ReportGrupoTipos.Codigo })
                {
                    cb.SelectedItem = cb.Items.Cast<ReportGrupo>().First(g => g.ID == 3 && g.Tipo == tipo);
                    var classes = dg.Rows.Cast<DataGridViewRow>().Select(r => ((Report)r.DataBoundItem).Classe).ToArray();
                    if (tipo == ReportGrupoTipos.Query) daGuardada = classes; else daCodigo = classes;
                }
                // Enabled again to be closed, so that a disabled catalogue fails the test instead of hanging it.
                f.Enabled = true;
                f.Close();
            }))
                QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.SIGE3.Reports.FormFilter.frmReports.Run").Invoke(null, null);

            Assert.True(usavel);
            Assert.Equal(new[] { ReportGrupoTipos.Codigo, ReportGrupoTipos.Query }, grupos3);
            Assert.Contains(daGuardada, x => x is Relatorio && ((Relatorio)x).ID == rel.ID);
            Assert.All(daGuardada, x => Assert.IsType<Relatorio>(x));
            Assert.Contains(daCodigo, x => x is QuabeLor.SIGE3.Reports.Actividades.Activas.rtpActividade);
            Assert.DoesNotContain(daCodigo, x => x is Relatorio);
        }

        /// <summary>
        /// J012: the catalogue's Config impressora > OK takes the printer chosen (the system's, the null
        /// printer of stubs/Impressora) with a page of its first paper size.
        /// </summary>
        [Fact]
        public void ConfigImpressoraTakesThePrinterChosen()
        {
            TestApp.Start();
            System.Drawing.Printing.PrinterSettings escolhida = null;
            using (Dialogos.Quando<frmReports>(f =>
            {
                using (Dialogos.ImpressoraOk())
                    ((Button)f.Controls.Find("btnPrinterSettings", true)[0]).PerformClick();
                escolhida = (System.Drawing.Printing.PrinterSettings)typeof(frmReports).GetField("_selectedPrinterSettings", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                f.Close();
            }))
                QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.SIGE3.Reports.FormFilter.frmReports.Run").Invoke(null, null);

            Assert.NotNull(escolhida);
            Assert.Equal(escolhida.PaperSizes[0].Width, escolhida.DefaultPageSettings.PaperSize.Width);
        }

        /// <summary>
        /// J010: a report with a date filter chosen in the catalogue from the menu filters by the dates its
        /// pickers show (today, Entre Datas), and Por Semana gives the week that holds today. J050: the activities'
        /// report, whose filter is a single date, reads the date it shows (today).
        /// </summary>
        [Fact]
        public void CatalogueFiltersByTheDatesShown()
        {
            TestApp.Start();
            DateTime[] entreDatas = null, semana = null;
            DateTime data = DateTime.MinValue;
            using (Dialogos.Quando<frmReports>(f =>
            {
                var cb = (ComboBox)f.Controls.Find("cbRPTGroups", true)[0];
                var dg = (DataGridView)f.Controls.Find("dg1", true)[0];
                cb.SelectedItem = cb.Items.Cast<ReportGrupo>().First(g => g.Tipo == ReportGrupoTipos.Codigo && g.ID == (int)QuabeLor.SIGE3.Reports.RPTBase.RPTGroups.Financeiro);
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => ((Report)r.DataBoundItem).Classe is QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes.rptcartapendentes).Cells[0];
                var uc = ucFilterDataIntervalo.Instance;
                entreDatas = new[] { uc.DataDe, uc.DataA };
                ((RadioButton)uc.Controls.Find("rbSemana", true)[0]).Checked = true;
                semana = new[] { uc.DataDe, uc.DataA };
                cb.SelectedItem = cb.Items.Cast<ReportGrupo>().First(g => g.Tipo == ReportGrupoTipos.Codigo && g.ID == (int)QuabeLor.SIGE3.Reports.RPTBase.RPTGroups.Produtos);
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => ((Report)r.DataBoundItem).Classe is QuabeLor.SIGE3.Reports.Actividades.Activas.rtpActividade).Cells[0];
                data = QuabeLor.SIGE3.Reports.RPTFilterDataIntervalo.Instance.Data;
                f.Enabled = true;
                f.Close();
            }))
                QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("QuabeLor.SIGE3.Reports.FormFilter.frmReports.Run").Invoke(null, null);

            DateTime hoje = Sige3AppBase.Now.Date;
            Assert.Equal(new[] { hoje, hoje }, entreDatas.Select(d => d.Date).ToArray());
            Assert.InRange(hoje, semana[0], semana[1]);
            Assert.Equal(hoje, data.Date);
        }
    }
}
