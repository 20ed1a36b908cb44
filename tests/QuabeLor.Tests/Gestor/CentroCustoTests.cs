/*
 * Checks how cost-centre processing splits sold lines: a line whose product has cost-centre shares
 * is divided by those shares, and any other line goes to the document user's centre. The first
 * test builds three centres, a product split 40/60 between two of them, a student with his own
 * centre and a group with another. It checks the classification list's name columns, then runs
 * frmCentroCustoProcessamento's private page and processing steps by reflection over a two-minute
 * window. Soma then reads the resulting rows back. The second test drives the list's Novo through
 * its wizard to attach a group to a centre.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Utilizadores;
using QuabeLor.SIGE3.Gestor.CentroCustos.Processamentos;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    /// <summary>
    /// Cost centres (J283, J284): a product's cost centres take their share of each sold line, before the user's,
    /// when the processing wizard runs over the period, on MariaDB.
    /// </summary>
    public class CentroCustoTests
    {
        /// <summary>
        /// Sums the Valor rows for one centre and one document line; COALESCE makes a centre that
        /// received nothing read as 0.
        /// </summary>
        private static decimal Soma(long refCentroCusto, long refDocumentoLinha)
        {
            using (var c = new MySqlConnection(Sige3AppBase.Database.ConnectionString))
            using (var cmd = new MySqlCommand("SELECT COALESCE(SUM(Valor), 0) FROM tblCentroCustoDocumento WHERE refCentroCusto = @c AND refDocumentoLinha = @l", c))
            {
                cmd.Parameters.AddWithValue("@c", refCentroCusto);
                cmd.Parameters.AddWithValue("@l", refDocumentoLinha);
                c.Open();
                return Convert.ToDecimal(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void TheProcessingSplitsEachLineByItsProductsCentresElseByTheUsers()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Random eight-character suffix, so codes and names stay unique across runs on the
            // same database.
            string nome = Guid.NewGuid().ToString("N").Substring(0, 8);
            var a = new CentroCusto(db) { Codigo = "A" + nome, Descricao = "A" };
            var b = new CentroCusto(db) { Codigo = "B" + nome, Descricao = "B" };
            var u = new CentroCusto(db) { Codigo = "U" + nome, Descricao = "U" };
            a.Insert(); b.Insert(); u.Insert();
            var prato = new Produto(db) { Descricao = "Prato " + nome, Codigo = nome };
            prato.Insert();
            // The product's shares: 40% to A and 60% to B.
            new CentroCustoProdutos(db) { refCentroCusto = a.ID, refProduto = prato.ID, PercentagemValor = 40 }.Insert();
            new CentroCustoProdutos(db) { refCentroCusto = b.ID, refProduto = prato.ID, PercentagemValor = 60 }.Insert();
            var aluno = new Utilizador(db) { Codigo = nome, Nome = "Aluno " + nome, Tipo = UtilizadorTipos.Aluno };
            aluno.Insert();
            // The student's own centre U, at 100%, takes any line the product shares do not cover.
            var doAluno = new CentroCustoUtilizadores(db) { refcentrocusto = u.ID, refUTilizador = aluno.ID, Tipo = QuabeLor.Types.Enums2.TiposCentroCusto.Utilizador, PercentagemValor = 100 };
            doAluno.Insert();
            var grupo = new UtilizadorGrupo(db) { Nome = "Grupo " + nome };
            grupo.Insert();
            // A group row with centre A; no member is added to the group here, so it is not
            // expected to change the sums below.
            var doGrupo = new CentroCustoUtilizadores(db) { refcentrocusto = a.ID, refUtilizadorGrupo = grupo.ID, Tipo = QuabeLor.Types.Enums2.TiposCentroCusto.Grupo, PercentagemValor = 100 };
            doGrupo.Insert();
            // The classification list names the user of a user's row and the group of a group's row.
            QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Aberta<lvCentroCustoutilizadores>(() => lvCentroCustoutilizadores.ShowAll(), lv =>
                {
                    // Finds the grid row bound to a given classification by its ID.
                    System.Func<CentroCustoUtilizadores, DataGridViewRow> linha = c => lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((CentroCustoUtilizadores)r.DataBoundItem).ID == c.ID);
                    Assert.Equal(aluno.Nome, linha(doAluno).Cells["UtilizadorNome"].Value);
                    Assert.Equal(grupo.Nome, linha(doGrupo).Cells["NomeGrupo"].Value);
                });
            var doc = new Documento(db) { refUtilizador = aluno.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            // The 250 line carries the product, so the product's shares apply to it.
            var comProduto = doc.AddLinha(prato.ID, "Prato", 1, 250m, 0, true);
            // Product 0 has no centre shares, so this 10 line falls to the user's centre.
            var semCentro = doc.AddLinha(0, "Outro", 1, 10m, 0, true);
            doc.Insert();

            using (var f = new frmCentroCustoProcessamento())
            {
                // The date pickers and steps are private members of the form, so they are reached
                // by reflection.
                const BindingFlags p = BindingFlags.Instance | BindingFlags.NonPublic;
                var t = typeof(frmCentroCustoProcessamento);
                ((QuabeLor.Forms.Common.MioDateTimePicker)t.GetField("dpInicio", p).GetValue(f)).Value = doc.Data.AddMinutes(-1);
                ((QuabeLor.Forms.Common.MioDateTimePicker)t.GetField("dpFim", p).GetValue(f)).Value = doc.Data.AddMinutes(1);
                // The page handler runs first, as the wizard would on moving past the choice page,
                // before Processar.
                t.GetMethod("mioPageEscolherP_ShowFromNext", p).Invoke(f, new object[] { null, EventArgs.Empty });
                t.GetMethod("Processar", p).Invoke(f, null);
            }

            // 250 × 40% = 100 for A.
            Assert.Equal(100m, Soma(a.ID, comProduto.ID));
            // 250 × 60% = 150 for B.
            Assert.Equal(150m, Soma(b.ID, comProduto.ID));
            // The product's shares take the whole line, so the user's centre gets none of it.
            Assert.Equal(0m, Soma(u.ID, comProduto.ID));
            // The line without a product goes entirely to U: 10 × 100% = 10.
            Assert.Equal(10m, Soma(u.ID, semCentro.ID));
        }

        /// <summary>J283: the list's Novo opens the wizard, which gives the groups picked the cost centre chosen.</summary>
        [Fact]
        public void TheListsNewGivesTheGroupPickedTheCostCentreChosen()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 8);
            var centro = new CentroCusto(db) { Codigo = "G" + nome, Descricao = "G" + nome };
            centro.Insert();
            var grupo = new UtilizadorGrupo(db) { Nome = "Grupo " + nome };
            grupo.Insert();
            // Correr opens the list and answers the screens that follow in the order given.
            Ecras.Correr(() => lvCentroCustoutilizadores.ShowAll(),
                Ecras.Em<lvCentroCustoutilizadores>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                Ecras.Em<ucTipoCCULista>(uc =>
                {
                    var tipo = Ecras.Campo<ComboBox>(uc, "cBoxTipoCCU");
                    // Selects the combo entry whose value is the Grupo type, so the grid lists
                    // groups.
                    tipo.SelectedIndex = tipo.Items.Cast<QuabeLor.IEnumItem>().ToList().FindIndex(o => o.Value == (int)ucTipoCCULista.TipoCCU.Grupo);
                    var grid = Ecras.Campo<QuabeLor.Forms.ListBase>(uc, "ListCCU").Grid;
                    // Only the new group is selected, so the wizard gives the centre to that group
                    // alone.
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().Single(r => ((UtilizadorGrupo)r.DataBoundItem).ID == grupo.ID).Selected = true;
                    var w = Ecras.Campo<QuabeLor.Forms.Wizard.MioWizard>(uc.FindForm(), "mioWizard1");
                    // The first Next moves past the pick of groups; the centre is chosen on the
                    // next page, then a second Next and OK finish.
                    w.Next();
                    var cb = Ecras.Campo<ComboBox>(uc.FindForm(), "cbCentroCusto");
                    cb.SelectedItem = cb.Items.Cast<CentroCusto>().Single(c => c.ID == centro.ID);
                    w.Next();
                    Ecras.Fechar(w, DialogResult.OK);
                }),
                Ecras.Em<lvCentroCustoutilizadores>(lv =>
                {
                    // Back on the list, a row must link this group to this centre.
                    Assert.Contains(lv.Grid.Rows.Cast<DataGridViewRow>(), r => ((CentroCustoUtilizadores)r.DataBoundItem).refUtilizadorGrupo == grupo.ID && ((CentroCustoUtilizadores)r.DataBoundItem).refcentrocusto == centro.ID);
                    Ecras.Fechar(lv);
                }));
        }
    }
}
