/*
 * Gives a new user a tier and books one meal for them on a Tuesday at a canteen, period and
 * product. It then opens the consumed-meals wizard preset to those values and a range around that
 * day. Through private fields and methods it checks the tiers page, picks the tier, fills the
 * users page, selects the user and runs the processing. After that, the booked meal is no longer
 * offered for consumption.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.SIGE3.Gestor.Refeicoes.RegistoRefeicoes;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The wizard that registers consumed meals for the chosen users, on MariaDB.
    /// </summary>
    public class RegistoConsumidasTests
    {
        /// <summary>J260: Register consumed meals (the chosen user's booked meal of a weekday in the range is consumed).</summary>
        [Fact]
        public void J260_RefeicaoMarcadaDoUtilizadorEscolhidoFicaConsumida()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var aluno = new Utilizador(db) { Codigo = nome, Nome = nome };
            aluno.Insert();
            // The tier as the user's record keeps it: in the user's school year.
            var escalao = new QuabeLor.Business.Escaloes.dbEscalao(db) { Nome = nome };
            escalao.Insert();
            aluno.UtilizadorAnoLectivo.refEscalao = escalao.ID;
            aluno.Update();
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();
            var periodo = new Periodo(db) { Nome = nome };
            periodo.Insert();
            var prato = new Produto(db) { Descricao = nome, Codigo = nome, PrecoBase = 2.5m };
            prato.Insert();
            var terca = new DateTime(2026, 4, 14);
            new Refeicao(db) { refUtilizador = aluno.ID, Data = terca, refRefeitorio = cantina.ID, refPeriodo = periodo.ID, refProduto = prato.ProdutoID, RefeicoesMarcadas = 1, CustoRefeicao = 1.46m }.Insert();
            // The range runs from the Monday before to five days after the Tuesday, so the booked
            // meal falls inside it.
            using (var frm = new FrmRegistoReceicoesConsumidas { RefeitorioId = cantina.ID, PeriodoId = periodo.ID, ProdutoId = prato.ID, DataI = terca.AddDays(-1), DataF = terca.AddDays(5) })
            {
                frm.Show();
                var bf = BindingFlags.Instance | BindingFlags.NonPublic;
                // The tiers' page lists them by name, its only column.
                var escaloes = (DataGridView)typeof(FrmRegistoReceicoesConsumidas).GetField("gridEscaloes", bf).GetValue(frm);
                Assert.Equal(new[] { "Nome" }, escaloes.Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName));
                // The users' page offers the users of the tier chosen.
                escaloes.ClearSelection();
                // Clearing the selection first leaves only this test's tier chosen.
                escaloes.Rows.Cast<DataGridViewRow>().Single(r => ((QuabeLor.Business.Escaloes.dbEscalao)r.DataBoundItem).ID == escalao.ID).Selected = true;
                // Invoking the users page's ShowFromNext handler builds the allowed users from the
                // chosen tier, which must include the new user.
                typeof(FrmRegistoReceicoesConsumidas).GetMethod("wpUtilizadores_ShowFromNext", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                var seletor = typeof(FrmRegistoReceicoesConsumidas).GetField("userSelector1", bf).GetValue(frm);
                Assert.Contains(((UserSelector)seletor).listaPermitida.Utilizadores, u => u.ID == aluno.ID);
                var grelha = (DataGridView)typeof(UserSelector).GetField("usersGrid1", bf).GetValue(seletor);
                ((UsersGrid)grelha).ShowList(new UtilizadorList(db) { aluno });
                grelha.Rows[0].Selected = true;
                // The meal must be offered for consumption before processing, so the empty result
                // afterwards comes from StartDataProcessing.
                Assert.Single(RefeicaoList.GetForConsumo(aluno.ID, terca, cantina.ID, periodo.ID, prato.ProdutoID));
                // StartDataProcessing is private and is called directly instead of through the
                // wizard's buttons.
                typeof(FrmRegistoReceicoesConsumidas).GetMethod("StartDataProcessing", bf).Invoke(frm, null);
            }
            Assert.Empty(RefeicaoList.GetForConsumo(aluno.ID, terca, cantina.ID, periodo.ID, prato.ProdutoID));
        }
    }
}
