/*
 * Checks the designer lists of a report's dynamic tables against rows written straight to the
 * database. Ids hosts each list control in a shown form and calls Init, then reads the IDs bound
 * to its grid. This shows which rows each list selected and in what order. The first test sorts
 * one level's fields into keys, columns and list fields. The second adds tables through
 * frmTabelaDinamica and checks the level each one gets.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Totais;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J017: the designer's dynamic tables of a report (ucTabelaDinamicas) are its levels in order; a level's key
    /// fields, columns, list fields and totals each go to their own list (ucTabelaChaves, ucTabelaCampos,
    /// ucTabelaLinhas, ucTabelaTotals), read from MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class TabelasDinamicasTests
    {
        /// <summary>
        /// Takes dynamic because the list controls share no type shown here; each must offer Init
        /// and a DataGridView Grid whose bound items have a long ID.
        /// </summary>
        static long[] Ids(QuabeLor.Forms.FormMioBase form, dynamic uc)
        {
            form.Controls.Add((Control)uc);
            uc.Init(form, null);
            return ((DataGridView)uc.Grid).Rows.Cast<DataGridViewRow>().Select(r => (long)((dynamic)r.DataBoundItem).ID).ToArray();
        }

        [Fact]
        public void LevelsAndTheirKeysColumnsListFieldsAndTotalsAreListedApart()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "TD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var rel = new Relatorio(db) { Nome = nome };
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 9 };
            Assert.True(rel.Insert() > 0 && fonte.Insert() > 0);
            // Level 1 is inserted before level 0, so the order asserted below comes from the level
            // and not from insertion.
            var nivel1 = new Grupo(db) { refRelatorio = rel.ID, Nivel = 1 };
            var nivel0 = new Grupo(db) { refRelatorio = rel.ID, Nivel = 0 };
            Assert.True(nivel1.Insert() > 0 && nivel0.Insert() > 0);
            // A field in level 0. A key field goes to the keys list; a field with a line font goes
            // to the list fields; a field with neither goes to the columns.
            Campo NovoCampo(bool chave, long fonteLinha)
            {
                var c = new Campo(db) { refGrupo = nivel0.ID, Designacao = nome, Chave = chave, refFontLinha = fonteLinha };
                Assert.True(c.Insert() > 0);
                return c;
            }
            var chaveC = NovoCampo(true, 0);
            var coluna = NovoCampo(false, 0);
            var daLista = NovoCampo(false, fonte.ID);
            var total = new Total(db) { refGrupo = nivel0.ID, Designacao = "Total " + nome };
            Assert.True(total.Insert() > 0);

            var form = new QuabeLor.Forms.FormMioBase();
            try
            {
                form.Show();
                var tabelas = new ucTabelaDinamicas();
                tabelas.FilterByRelatorio(rel);
                // An empty filter list is given before Init loads the grid.
                tabelas.SetFiltros(new FiltrosParametrosList());
                // Levels come out 0 then 1, the reverse of their insertion order.
                Assert.Equal(new[] { nivel0.ID, nivel1.ID }, Ids(form, tabelas));

                var chaves = new ucTabelaChaves(); chaves.FilterByGrupo(nivel0);
                var campos = new ucTabelaCampos(); campos.FilterByGrupo(nivel0);
                var linhas = new ucTabelaLinhas(); linhas.FilterByGrupo(nivel0);
                var totais = new ucTabelaTotals(); totais.FilterByGrupo(nivel0);
                // Each field appears in its own list only: the key, the plain column and the field
                // with a line font.
                Assert.Equal(new[] { chaveC.ID }, Ids(form, chaves));
                Assert.Equal(new[] { coluna.ID }, Ids(form, campos));
                Assert.Equal(new[] { daLista.ID }, Ids(form, linhas));
                Assert.Equal(new[] { total.ID }, Ids(form, totais));
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>J017: the dynamic tables added to a new report through the designer's dialog, each named there and
        /// given a height, take the levels the print engine walks, 0 first and then 1, and keep the height.</summary>
        [Fact]
        public void TablesAddedToANewReportStartAtLevelZero()
        {
            TestApp.Start();
            var rel = new Relatorio(Sige3AppBase.Database) { Nome = "TD" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(rel.Insert() > 0);
            // Opens the insert dialog for the report, types a designation and a height of 12,
            // validates, and confirms with OK; it returns the group that Insert created.
            Grupo Nova(string designacao)
            {
                Grupo g = null;
                Utilizadores.FichaUtilizadorTabsTests.NoEcra<frmTabelaDinamica>(() => g = frmTabelaDinamica.Insert(rel), f =>
                {
                    f.Controls.Find("tbDesignacao", true).Single().Text = designacao;
                    f.Controls.Find("tbAltura", true).Single().Text = "12";
                    f.ValidateChildren();
                    f.DialogResult = DialogResult.OK;
                });
                return g;
            }
            // The first table of a new report gets level 0, and the next one level 1.
            Assert.Equal(0, Nova("Alunos").Nivel);
            Assert.Equal(1, Nova("Turmas").Nivel);
            // Read back through the report's Grupos: levels, names and the height of 12 were all
            // kept.
            Assert.Equal(new[] { "0 Alunos 12", "1 Turmas 12" }, rel.Grupos.Select(g => g.Nivel + " " + g.Designacao + " " + g.Altura));
        }
    }
}
