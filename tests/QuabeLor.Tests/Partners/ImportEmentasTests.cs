/*
 * Tests the .xls menus import twice. The first time goes through the wizard: it chooses the
 * period, canteen, products and rule by ID, sets a Monday and the file, then moves on. The two
 * dish lines with text give two agenda days that share one soup, and the wizard's message reports
 * the count. ImportEmentas is then called directly, first with a start that is not a Monday, which
 * is refused. Last it is called on a sheet whose dish rows have no first-column cell, for a second
 * canteen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.ImportacaoEmentas;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Menus import from .xls (J092), through its wizard: each day block gives an agenda day per dish line, its dishes kept
    /// once as menu entries, and the wizard tells how many it imported.
    /// </summary>
    public class ImportEmentasTests
    {
        [Fact]
        public void DayBlockGivesOneAgendaDayPerDishSharingTheSoup()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            var periodo = new Periodo(db) { Nome = "Almoço " + n };
            periodo.Insert();
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            cantina.Insert();
            var normal = new Produto(db) { Descricao = "Almoço " + n };
            normal.Insert();
            var dieta = new Produto(db) { Descricao = "Dieta " + n };
            dieta.Insert();
            var regra = new RefeicaoRegra(db) { Nome = "Regra " + n };
            regra.Insert();

            string ficheiro = Path.Combine(Path.GetTempPath(), "ementa_" + n + ".xls");
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Semana");
            // Each row is a day label, a dish kind and a dish text, and the label is on the
            // block's first row only. The Vegetariano and Outro rows are empty, so only Prato and
            // Dieta give days: 2.
            string[,] linhas =
            {
                { "2ª Feira", "Sopa", "Creme " + n }, { "", "Prato", "Bacalhau " + n }, { "", "Dieta", "Pescada " + n },
                { "", "Vegetariano", "" }, { "", "Outro", "" }, { "", "Opção", "Salada " + n }, { "", "Sobremesa", "Fruta " + n }, { "", "", "" }
            };
            for (int r = 0; r < 8; r++)
            {
                var row = sheet.CreateRow(r);
                // Every cell is written, even the empty strings, so here every row has a cell in
                // the first column.
                for (int c = 0; c < 3; c++) row.CreateCell(c).SetCellValue(linhas[r, c]);
            }
            using (var fs = File.Create(ficheiro)) wb.Write(fs);
            try
            {
                // 14 December 2026 is a Monday, which the start must be.
                var segunda = new DateTime(2026, 12, 14);
                // The menu's wizard: the file, the first Monday, the period, canteen, dishes' products and rule, then
                // Seguinte imports and tells how many menus it imported.
                string mensagem = null;
                Ecras.Correr(() => frmImportarEmentas.Run(), Ecras.Em<MioWizard>(w =>
                {
                    var f = w.FindForm();
                    Action<string, long> escolher = (combo, id) =>
                    {
                        var cb = Ecras.Campo<CComboBox>(f, combo);
                        // The item is taken from the combo's own DataSource by ID. The combo lists
                        // objects it loaded itself, not the ones inserted here.
                        cb.SelectedItem = ((IEnumerable)cb.DataSource).Cast<QuabeLor.Data.IDBEntityBase>().Single(x => x.ID == id);
                    };
                    escolher("cmbPeriodo", periodo.ID);
                    escolher("cmbRefeitorio", cantina.ID);
                    escolher("cmbPratoNornal", normal.ID);
                    escolher("cmbPratodieta", dieta.ID);
                    // Vegetariano and Extra get the normal product, but their rows carry no dish,
                    // so they add no day.
                    escolher("cmbVegetariano", normal.ID);
                    escolher("cmbExtra", normal.ID);
                    escolher("cmbRegra", regra.ID);
                    Ecras.Campo<CDateTime>(f, "dtpInicio").Value = segunda;
                    Ecras.Campo<CTextBox>(f, "txtCaminho").Text = ficheiro;
                    // With every field filled, the wizard must allow Next, and Next runs the
                    // import.
                    Assert.True(w.NextEnabled);
                    w.Next();
                    mensagem = Ecras.Campo<CLabel>(f, "lblMessage").Text;
                    Ecras.Fechar(w, DialogResult.OK);
                }));
                // 2 ementas: the Prato and Dieta rows. The empty Vegetariano and Outro rows are
                // not counted.
                Assert.Equal(MioResources.ImportacaoConcluida + " - 2 ementas importadas", mensagem);

                var agenda = new RefeicaoAgendaList(db);
                agenda.SelectAll();
                var dias = agenda.FindAll(a => a.refCantina == cantina.ID);
                Assert.Equal(2, dias.Count);
                var bacalhau = dias.Find(a => a.refProduto == normal.ID);
                var pescada = dias.Find(a => a.refProduto == dieta.ID);
                Assert.Equal("Bacalhau " + n, bacalhau.Prato1);
                Assert.Equal(segunda, bacalhau.Inicio.Date);
                // The block's label, "2ª Feira", sets the Monday flag.
                Assert.True(bacalhau.Seg);
                Assert.Equal(regra.ID, bacalhau.refRefeicaoRegra);
                Assert.NotEqual(0, bacalhau.refEmentaSopa);
                // Both days point at the one soup entry, Creme.
                Assert.Equal(bacalhau.refEmentaSopa, pescada.refEmentaSopa);
                var sopas = new RefeicaoEmentaList(db);
                sopas.SelectByTitulo("Creme " + n);
                Assert.Single(sopas);
                Assert.Equal(EmentaTipos.Sopa, sopas[0].Tipo);

                // a start that is not a Monday is refused
                Assert.False(new ImportEmentas { FilePath = ficheiro, Inicio = segunda.AddDays(1), Periodo = periodo, Refeitorio = cantina, ProdutoNormal = normal, ProdutoDieta = dieta, Regra = regra }.Import().Ok);

                // a sheet keeps no cell where nothing was typed: the dish rows without a cell in the first column are
                // imported too, and the progress ends at 100
                var outra = new Refeitorio(db) { Nome = "Cantina B " + n };
                outra.Insert();
                wb = new HSSFWorkbook();
                sheet = wb.CreateSheet("Semana");
                for (int r = 0; r < 8; r++)
                {
                    var row = sheet.CreateRow(r);
                    // After the first row, the loop starts at the kind column, so only the first
                    // row has a cell in the first column.
                    for (int c = r == 0 ? 0 : 1; c < 3; c++) row.CreateCell(c).SetCellValue(linhas[r, c]);
                }
                using (var fs = File.Create(ficheiro)) wb.Write(fs);
                var progresso = new List<int>();
                // A second canteen keeps this import's agendas apart from the wizard's.
                var import = new ImportEmentas { FilePath = ficheiro, Inicio = segunda, Periodo = periodo, Refeitorio = outra, ProdutoNormal = normal, ProdutoDieta = dieta, Regra = regra };
                import.OnProgress = p => progresso.Add(p);
                Assert.True(import.Import().Ok);
                // The last progress value reported must be 100.
                Assert.Equal(100, progresso.Last());
                agenda.SelectAll();
                // The titles are sorted, so their order in the agenda list does not matter.
                Assert.Equal(new[] { "Bacalhau " + n, "Pescada " + n }, agenda.FindAll(a => a.refCantina == outra.ID).Select(a => a.Prato1).OrderBy(x => x));
            }
            finally
            {
                // The sheet file is removed even when an assertion fails.
                File.Delete(ficheiro);
            }
        }
    }
}
