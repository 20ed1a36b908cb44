/*
 * Checks that the report designer's lists show only the drawings of the report they are given.
 * Each test inserts its reports, lines and drawings through the shared Sige3AppBase.Database. It
 * then builds the user controls on a FormMioBase, shows the form and calls Init last, and reads
 * the bound rows back from each control's Grid. Runs in the "Sem paralelo" collection keep these
 * tests from running alongside others that share the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Business;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.SIGE3.Reports.Desenhos.Design;
using QuabeLor.SIGE3.Reports.Desenhos.Design.Dados;
using QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao;
using QuabeLor.SIGE3.Reports.Desenhos.Design.Linhas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J016: the designer's drawings list of a report (as frmDesenhos opens it) and its lines list (as frmDesignLinhas
    /// opens it) show that report's drawings from MariaDB; deleting a line from the lines list removes it. The formats list
    /// opened without a report does not offer Edit.
    /// </summary>
    [Collection("Sem paralelo")]
    public class DesenhosTests
    {
        [Fact]
        public void DrawingsAndLinesOfAReportAreListedAndALineIsDeleted()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The name is "D" plus the first 8 hex digits of a new GUID, for example "D3f2a9c01".
            // The second report takes the same name with "b" added, so the two reports never share
            // a name.
            string nome = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var rel = new Relatorio(db) { Nome = nome };
            var outro = new Relatorio(db) { Nome = nome + "b" };
            Assert.True(rel.Insert() > 0 && outro.Insert() > 0);
            var linha = new DesignLinha(db) { refRelatorio = rel.ID, Grossura = 1, Tamanho = 100, PosicaoY = 2 };
            // The second report's line and drawing are decoys: the single-row asserts below pass
            // only if each list keeps to rel and leaves out outro's rows.
            var linhaOutro = new DesignLinha(db) { refRelatorio = outro.ID, Grossura = 1, Tamanho = 50 };
            Assert.True(linha.Insert() > 0 && linhaOutro.Insert() > 0);
            var desenho = new Desenho(db) { refRelatorio = rel.ID, Tipo = DesenhoTipos.Linha, TipoLocal = TipoLocais.Relatorio_Cabeçalho, refID = linha.ID };
            var desenhoOutro = new Desenho(db) { refRelatorio = outro.ID, Tipo = DesenhoTipos.Linha, TipoLocal = TipoLocais.Lista, refID = linhaOutro.ID };
            Assert.True(desenho.Insert() > 0 && desenhoOutro.Insert() > 0);

            var form = new QuabeLor.Forms.FormMioBase();
            try
            {
                var desenhos = new ucDesenhos();
                var linhas = new ucDesignLinhas();
                form.Controls.Add(desenhos);
                form.Controls.Add(linhas);
                form.Show();
                // The filter and the filter parameters are set before Init, and the grid is read
                // only after it.
                desenhos.FilterByRelatorio(rel);
                desenhos.SetFiltros(new FiltrosParametrosList());
                desenhos.Init(form, null);
                Assert.Equal(desenho.ID, ((Desenho)Assert.Single(desenhos.Grid.Rows.Cast<DataGridViewRow>()).DataBoundItem).ID);

                // The lines list is given rel's drawings, not its lines; linha reaches the list
                // through desenho, whose refID is linha.ID.
                var dl = new DesenhoList(db);
                dl.SelectbyRelatorio(rel);
                linhas.Relatorio = rel;
                linhas.FilterByDesenhoList(dl);
                linhas.Init(form, null);
                Assert.Equal(linha.ID, ((DesignLinha)Assert.Single(linhas.Grid.Rows.Cast<DataGridViewRow>()).DataBoundItem).ID);

                // Delete takes the selected rows as objects and gives back one entry for the one
                // line. GetByID then returning null shows that the row is gone from the database.
                Assert.Single(frmDesignLinha.Delete(new List<object> { linha }));
                Assert.Null(DesignLinha.GetByID(db, linha.ID));

                // The formats list opened without a report (FilterByRelatorio) has no drawings to edit a format with:
                // its Alterar does nothing.
                Assert.True(new Formatacao(db) { CampoFiltro = "Nome", Format = "0" }.Insert() > 0);
                using (var lista = new QuabeLor.Forms.FormMioBase())
                {
                    var formatacoes = new ucDesignFormatacoes { Relatorio = rel };
                    lista.Controls.Add(formatacoes);
                    lista.Show();
                    formatacoes.Init(lista, null);
                    formatacoes.Grid.ClearSelection();
                    formatacoes.Grid.Rows[0].Selected = true;
                    // Runs command "02" as View with a row selected. No assert follows, so the
                    // test only requires that this call returns without throwing.
                    lista.Commands.Execute("02", QuabeLor.Types.Enums.ActionType.View);
                }
            }
            finally
            {
                // The form is disposed in finally, so a failed assert still closes the window.
                form.Dispose();
            }
        }

        /// <summary>
        /// J016: a data box added by the data boxes' list's Novo (ucCaixaDados, frmCaixaDado answered with OK) is a data
        /// box drawing of the report, which the list (and the print engine) reads back.
        /// </summary>
        [Fact]
        public void ADataBoxAddedByNovoIsADataBoxOfTheReport()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var rel = new Relatorio(db) { Nome = "C" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(rel.Insert() > 0);
            // Each call builds a new list from a new DesenhoList query, so its rows come from the
            // database and not from an earlier list.
            ucCaixaDados Abrir(QuabeLor.Forms.FormMioBase form)
            {
                var dl = new DesenhoList(db);
                dl.SelectbyRelatorio(rel);
                var caixas = new ucCaixaDados { Relatorio = rel };
                form.Controls.Add(caixas);
                caixas.FilterByDesenhoList(dl);
                caixas.SetFiltros(new FiltrosParametrosList());
                caixas.Init(form, null);
                return caixas;
            }
            using (var form = new QuabeLor.Forms.FormMioBase())
            {
                form.Show();
                var caixas = Abrir(form);
                // Insert is non-public, so it is reached by reflection with a null sender and null
                // arguments. NoEcra answers the frmCaixaDado that Insert opens by setting its
                // DialogResult to OK.
                Utilizadores.FichaUtilizadorTabsTests.NoEcra<frmCaixaDado>(
                    () => typeof(ucCaixaDados).GetMethod("Insert", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(caixas, new object[] { null, null }),
                    f => f.DialogResult = DialogResult.OK);
                Assert.Single(caixas.Grid.Rows.Cast<DataGridViewRow>());
                // A second list opened on the same form also finds the one data box, which shows
                // that Novo saved it as a drawing of rel.
                Assert.Single(Abrir(form).Grid.Rows.Cast<DataGridViewRow>());
            }
        }
    }
}
