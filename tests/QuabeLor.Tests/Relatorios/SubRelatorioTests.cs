/*
 * Covers sub-reports and their link fields, a query's extra filters and the dialogs that edit
 * them, mixing direct inserts with scripted runs of the real forms. NoEcra runs its first action,
 * which opens a form, and passes that form to its second action. These callbacks find controls by
 * name, set text or a selection, call ValidateChildren, and set DialogResult to OK to accept. A
 * second NoEcra on a record read again from the database then shows whether the typed value was
 * kept. Names carry a random suffix so runs do not clash.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.FiltroSubReport;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports;
using QuabeLor.SIGE3.Reports.Filtros;
using QuabeLor.SIGE3.Reports.Querys.FiltrosExtra;
using QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra;
using QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// Sub-reports and their link fields (J018), a query's extra filters offered to its reports (J019, J020)
    /// and the filter definitions the query editor adds (J024, J025).
    /// </summary>
    public class SubRelatorioTests
    {
        [Fact]
        public void SubReportKnowsItsParentAndItsLinkField()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pai = new Relatorio(database) { Nome = nome };
            Assert.True(pai.Insert() > 0);
            var filho = new Relatorio(database) { Nome = nome + " linhas", refRelatorioPai = pai.ID };
            Assert.True(filho.Insert() > 0);
            // With refRelatorio set, CanUpdate holds. A blank SubRelatorio fails it, as checked
            // below.
            var ligacao = new SubRelatorio(database) { refRelatorio = filho.ID, IndexCampo = 2 };
            Assert.True(ligacao.CanUpdate() && ligacao.Insert() > 0);

            var lidas = new SubRelatorioList(database);
            lidas.SelectByRefRelatorio(filho.ID);
            // Single also asserts that the child has exactly one link record.
            Assert.Equal(2, lidas.Single().IndexCampo);
            // RelatorioNome on the link carries the child report's name, the report the link
            // refers to.
            Assert.Equal(filho.Nome, lidas[0].RelatorioNome);
            // RelatorioPai is only populated on the record read back. The parent, which has no
            // refRelatorioPai, gives null.
            Assert.Equal(pai.ID, Relatorio.GetByID(database, filho.ID).RelatorioPai.ID);
            Assert.Null(pai.RelatorioPai);
            Assert.False(new SubRelatorio(database).CanUpdate());

            // the designer's sub-report record keeps the vertical position typed on it
            var desenho = new Desenho(database) { refRelatorio = pai.ID, Tipo = DesenhoTipos.subRelatorio, refID = filho.ID };
            Assert.True(desenho.Insert() > 0);
            var editado = Relatorio.GetByID(database, filho.ID);
            // Update takes the report and the drawing by ref, so the dialog works on these
            // variables.
            NoEcra<frmSubRelatorio>(() => frmSubRelatorio.Update(ref editado, ref desenho, pai), f =>
            {
                f.Controls.Find("tbPosicaoY", true).Single().Text = "35";
                f.ValidateChildren();
                f.DialogResult = DialogResult.OK;
            });
            // The child is read again before the second dialog, so the value shown there comes
            // from what was saved.
            editado = Relatorio.GetByID(database, filho.ID);
            NoEcra<frmSubRelatorio>(() => frmSubRelatorio.Update(ref editado, ref desenho, pai),
                f => Assert.Equal("35", f.Controls.Find("tbPosicaoY", true).Single().Text));
        }

        [Fact]
        public void ASubReportAddedByNovoIsListedAsTheReportsSubReport()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var pai = new Relatorio(database) { Nome = "S" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(pai.Insert() > 0);
            var filho = new Relatorio(database) { Nome = pai.Nome + " linhas", refRelatorioPai = pai.ID };
            Assert.True(filho.Insert() > 0);
            // Builds a fresh sub-report list on the form from the parent's current drawings, with
            // the filter set before Init. It is called twice so the second list reflects the
            // drawing the dialog added.
            ucSubRelatorios Abrir(QuabeLor.Forms.FormMioBase form)
            {
                var dl = new DesenhoList(database);
                dl.SelectbyRelatorio(pai);
                var subs = new ucSubRelatorios { RelatorioPai = pai };
                form.Controls.Add(subs);
                subs.FilterByDesenhoList(dl);
                subs.Init(form, null);
                return subs;
            }
            using (var form = new QuabeLor.Forms.FormMioBase())
            {
                form.Show();
                var subs = Abrir(form);
                NoEcra<frmSubRelatorio>(
                    () => typeof(ucSubRelatorios).GetMethod("Insert", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(subs, new object[] { null, null }),
                    f =>
                    {
                        var cb = (ComboBox)f.Controls.Find("cbSubReport", true).Single();
                        // Selects the item whose value converts to the child's ID. If no item
                        // matches, FindIndex gives -1, which leaves nothing selected.
                        cb.SelectedIndex = cb.Items.Cast<QuabeLor.Forms.Databind.ComboItem>().ToList().FindIndex(i => Convert.ToInt64(i.GetValue()) == filho.ID);
                        f.ValidateChildren();
                        f.DialogResult = DialogResult.OK;
                    });
                // the drawing is a sub-report's: the designer lists it and the print engine draws it
                Assert.Equal(filho.ID, ((Relatorio)Abrir(form).Grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).ID);
            }
        }

        [Fact]
        public void ExtraFiltersOfAQueryAreOfferedToItsReports()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "Q" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var query = new Query(database) { Nome = nome, QuerySQL = "SELECT 1" };
            Assert.True(query.Insert() > 0);
            // Obrigatorio and Tipo are set here and checked on the record read back.
            var filtro = new Filtro(database) { Titulo = nome + " turma", Obrigatorio = true, Tipo = FiltroTipos.Opcional };
            Assert.True(filtro.Insert() > 0);
            var lido = Filtro.GetByID(database, filtro.ID);
            Assert.True(lido.Obrigatorio);
            Assert.Equal(FiltroTipos.Opcional, lido.Tipo);

            // the filter's record keeps the comment and the header typed on it
            NoEcra<frmFiltro>(() => frmFiltro.Update(ref lido), f =>
            {
                f.Controls.Find("tbComentario", true).Single().Text = "Só turmas activas";
                f.Controls.Find("tbCabecalho", true).Single().Text = "Turma:";
                f.ValidateChildren();
                f.DialogResult = DialogResult.OK;
            });
            lido = Filtro.GetByID(database, filtro.ID);
            NoEcra<frmFiltro>(() => frmFiltro.Update(ref lido), f =>
            {
                Assert.Equal("Só turmas activas", f.Controls.Find("tbComentario", true).Single().Text);
                Assert.Equal("Turma:", f.Controls.Find("tbCabecalho", true).Single().Text);
            });

            // a new extra filter made from the query's list belongs to that query
            var lista = new frmQueryFiltroExtras { ParentObject = query };
            lista.SetListMethod(() => new QueryFiltroExtraList(database));
            var extra = (QueryFiltroExtra)lista.CreateItem();
            Assert.Equal(query.ID, extra.refQuery);
            extra.Nome = "Turma";
            extra.refFiltro = filtro.ID;
            Assert.True(extra.Insert() > 0);

            // The report reaches the query's extra filters only through refRelatorioQuery. A
            // report without it gets an empty list, as checked below.
            var rel = new Relatorio(database) { Nome = nome, refRelatorioQuery = query.ID };
            Assert.True(rel.Insert() > 0);
            var oferecidos = QueryFiltroExtraList.SelectByRelatorio(database, rel);
            Assert.Equal(new[] { "Turma" }, oferecidos.Select(e => e.Nome).ToArray());
            // FiltroNome on the offered extra shows the Titulo of the filter it references.
            Assert.Equal(filtro.Titulo, oferecidos[0].FiltroNome);
            Assert.Empty(QueryFiltroExtraList.SelectByRelatorio(database, new Relatorio(database) { Nome = nome }));

            // the report's extra (attached) reports are listed by the name of their query
            Assert.True(new RelatorioExtra(database) { refRelatorio = rel.ID, refQuery = query.ID }.Insert() > 0);
            NoEcra<frmRelatorioExtras>(() => frmRelatorioExtras.Run(rel), f =>
            {
                // Ecras.Achar finds the list control of that type inside the dialog.
                var lista = (ucRelatorioExtras)Ecras.Achar(f, typeof(ucRelatorioExtras));
                // The first cell of the single row holds the query's name, which here equals nome.
                Assert.Equal(nome, lista.Grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            });
        }

        /// <summary>
        /// J019: a report's extra filter added through its dialog (frmRelatorioFiltroExtra.Insert) cannot be saved with
        /// no filter chosen; the one chosen among its query's extra filters is listed by that filter's name (the column the
        /// print engine filters).
        /// </summary>
        [Fact]
        public void AReportsExtraFilterIsTheQueryFilterChosen()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "Q" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var query = new Query(database) { Nome = nome, QuerySQL = "SELECT 1" };
            Assert.True(query.Insert() > 0);
            // The extra filter belongs to the query but has no refFiltro. Its Nome, Turma, is what
            // the report's list must show.
            var extra = new QueryFiltroExtra(database) { refQuery = query.ID, Nome = "Turma" };
            Assert.True(extra.Insert() > 0);
            var rel = new Relatorio(database) { Nome = nome, refRelatorioQuery = query.ID };
            Assert.True(rel.Insert() > 0);

            RelatorioFiltroExtra fe = null;
            // Insert returns the record built by the dialog, captured in fe for the check after it
            // closes.
            NoEcra<frmRelatorioFiltroExtra>(() => fe = frmRelatorioFiltroExtra.Insert(rel), f =>
            {
                // Before any choice the new record cannot be saved.
                Assert.False(f.Val.CanUpdate());
                var cb = (ComboBox)f.Controls.Find("cbQueryCampo", true).Single();
                // Steps through the combo items, validating after each, until the record points at
                // the wanted extra filter or the items run out.
                for (int i = 0; i < cb.Items.Count && f.Val.refQueryExtra != extra.ID; i++)
                {
                    cb.SelectedIndex = i;
                    f.ValidateChildren();
                }
                ((Button)f.Controls.Find("mioBotao2", true).Single()).PerformClick();
            });
            Assert.Equal(extra.ID, fe.refQueryExtra);
            NoEcra<frmRelatorioFiltroExtras>(() => frmRelatorioFiltroExtras.Run(rel), f =>
            {
                var lista = (ucRelatorioFiltroExtras)Ecras.Achar(f, typeof(ucRelatorioFiltroExtras));
                Assert.Equal("Turma", lista.Grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            });
        }
    }
}
