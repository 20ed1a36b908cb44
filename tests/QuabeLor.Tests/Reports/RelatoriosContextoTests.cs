/*
 * Runs the Gestor's start-up wiring on an uninitialized AppGestor, then checks that a record
 * screen lists a report linked to its location and opens the report's filters for its record. The
 * screen's location is its class name, so a private ItemViewer subclass gives a location no other
 * screen uses. DuringSplash sets ReportsBusiness.GetReportsByLocal and ShowRelatorio, which are
 * shared by all tests. Both are saved first and restored in finally.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.RelatorioContextos;
using QuabeLor.Business.RelatorioLocals;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Relatorios.Classes;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J011: with the Gestor's start-up wiring (AppGestor.DuringSplash), a record screen (ItemViewer) gets a
    /// "Relatórios" menu with the reports marked for it, and choosing one opens the report's filters for that record.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatoriosContextoTests
    {
        /// <summary>
        /// An empty subclass whose class name is the report location linked below.
        /// </summary>
        class ivJ011Ficha : ItemViewer
        {
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. An unknown name leaves
        /// GetField with null, and the call then throws.
        /// </summary>
        static object Campo(object o, string nome)
        {
            return o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void ARecordScreenOffersItsReportsAndRunsOneForTheRecord()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "RC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var rel = new Relatorio(db) { Nome = nome };
            Assert.True(rel.Insert() > 0);
            var locais = new RelatorioLocalList(db);
            locais.SelectAll();
            // The location row may exist from an earlier run, so it is reused, and created only
            // when missing.
            var local = locais.Find(l => l.Local == nameof(ivJ011Ficha));
            if (local == null)
            {
                local = new RelatorioLocal(db) { Local = nameof(ivJ011Ficha) };
                Assert.True(local.Insert() > 0);
            }
            // Links the report to the location; the screen's menu is expected to list it.
            var contexto = new RelatorioContexto(db) { refRelatorio = rel.ID, refRelatorioLocal = local.ID };
            Assert.True(contexto.Insert() > 0);
            var aluno = new Utilizador(db) { Codigo = nome, Nome = "Aluno " + nome };
            Assert.True(aluno.Insert() > 0);

            var lerAntes = ReportsBusiness.GetReportsByLocal;
            var mostrarAntes = ReportsBusiness.ShowRelatorio;
            ((IMioAppForms)FormatterServices.GetUninitializedObject(typeof(QuabeLor.SIGE3.Gestor.AppGestor))).DuringSplash();
            var ficha = new ivJ011Ficha { Item = aluno };
            var form = new Form();
            try
            {
                // The viewer is hosted in a shown form before its toolbar is searched.
                form.Controls.Add(ficha);
                form.Show();
                var menu = ficha.Tools.Items.OfType<ToolStripDropDownButton>().Single(b => b.Name == MioResources.Relatorios);
                var escolha = menu.DropDown.Items.Cast<ToolStripItem>().Single(i => i.Text == nome);

                object visto = null, valor = null;
                QuabeLor.Forms.Data.MioDataGridSearch lista = null;
                // Captures the filter form's context, value and result grid, then closes the form
                // so PerformClick returns.
                using (Dialogos.Quando<frmReports>(f => { visto = Campo(f, "Contexto"); valor = Campo(f, "Valor"); lista = (QuabeLor.Forms.Data.MioDataGridSearch)Campo(f, "dg1"); f.Close(); }))
                    escolha.PerformClick();

                // The form received the link row itself, and the record shown on the screen as its
                // value.
                Assert.Equal(contexto.ID, ((IRelatorioContexto)visto).ID);
                Assert.Same(aluno, valor);
                // The reports' list labels each figure its panel draws after it (label, a space, the value).
                Assert.Equal(new[] { "Total Registos:", "Registos encontrados:", "Coluna Pesquisa:", "Critério Pesquisa:", "Registo Actual:" },
                    new[] { lista.TotalRecordsSTR, lista.FoundRecordsSTR, lista.SearchColumnSTR, lista.SearchCriteriaSTR, lista.ActualRecordSTR });
            }
            finally
            {
                form.Dispose();
                ReportsBusiness.GetReportsByLocal = lerAntes;
                ReportsBusiness.ShowRelatorio = mostrarAntes;
            }
        }
    }
}
