/*
 * Puts the report catalogue control on a shown form, filters it to one report group, and checks
 * which reports its grid binds for each value of the design flag. Three reports sit in the group
 * with TipoRelatorio All, Sige and Unicard. A fourth report in another group must appear in
 * neither pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.SIGE3.Reports.RelatorioBase;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// J010: the report catalogue of a group (ucRelatorios, as frmRelatorios opens it from the report groups) lists that
    /// group's reports from MariaDB for the installation's kind; in design mode it lists all of them.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatoriosGrupoListaTests
    {
        [Fact]
        public void GroupCatalogueListsTheInstallationsReports()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new GrupoRelatorio(db) { Nome = nome };
            var outro = new GrupoRelatorio(db) { Nome = nome + "b" };
            Assert.True(grupo.Insert() > 0 && outro.Insert() > 0);
            var todos = new Relatorio(db) { Nome = nome + "1", refGrupoRelatorio = grupo.ID, TipoRelatorio = FinalRelatorioTipos.All };
            var sige = new Relatorio(db) { Nome = nome + "2", refGrupoRelatorio = grupo.ID, TipoRelatorio = FinalRelatorioTipos.Sige };
            var unicard = new Relatorio(db) { Nome = nome + "3", refGrupoRelatorio = grupo.ID, TipoRelatorio = FinalRelatorioTipos.Unicard };
            var fora = new Relatorio(db) { Nome = nome + "4", refGrupoRelatorio = outro.ID };
            Assert.True(todos.Insert() > 0 && sige.Insert() > 0 && unicard.Insert() > 0 && fora.Insert() > 0);

            // Each pass builds a new form. Outside design mode the grid must hold the All and Sige
            // reports, and in design mode the Unicard one as well.
            foreach (bool desenho in new[] { false, true })
            {
                var form = new QuabeLor.Forms.FormMioBase();
                try
                {
                    var uc = new ucRelatorios();
                    form.Controls.Add(uc);
                    form.Show();
                    // The group filter and the Desenho flag are both set before Init, and the rows
                    // are read straight after Init.
                    uc.FilterByGrupoRelatorio(grupo);
                    uc.Desenho = desenho;
                    uc.Init(form, null);
                    // IDs are sorted so the comparison does not depend on row order. Every row
                    // must be bound to a Relatorio, or the cast throws.
                    var ids = uc.Grid.Rows.Cast<DataGridViewRow>().Select(r => ((Relatorio)r.DataBoundItem).ID).OrderBy(i => i).ToArray();
                    Assert.Equal(desenho ? new[] { todos.ID, sige.ID, unicard.ID } : new[] { todos.ID, sige.ID }, ids);
                }
                finally
                {
                    // Disposing in finally closes the shown form even when an assertion fails, so
                    // the next pass starts without it.
                    form.Dispose();
                }
            }
        }
    }
}
