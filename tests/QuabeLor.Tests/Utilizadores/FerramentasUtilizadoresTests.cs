/*
 * Drives the Gestor's bulk user tools through their own Run methods inside ComoGestor, which swaps
 * the static application for a windowed one and restores it afterwards. Each test inserts its
 * data, acts on the visible form through NoEcra and the reflection helpers imported from
 * FichaUtilizadorTabsTests, and then checks what was stored: a hashed PIN, or the client,
 * dependency and ledger account made for a student. The subsidised top-up test skips the screen
 * and calls the private list builder by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Utilizadores.Tools;
using QuabeLor.SIGE3.Gestor.Utilizadores.Tools.UsersToClients;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// The Gestor's bulk tools over users (PINs, users made clients), each opened through its own Run under a
    /// windows application, as the Gestor's menu opens them.
    /// </summary>
    public class FerramentasUtilizadoresTests
    {
        /// <summary>
        /// Reads the private static _app field and calls TestApp.Start, whose return value is what
        /// gets put back afterwards. It then installs a windowed application and runs accao; the
        /// finally block restores the saved value even when accao throws.
        /// </summary>
        private static void ComoGestor(Action accao)
        {
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            var antes = TestApp.Start();
            app.SetValue(null, new AppJanelas());
            try { accao(); }
            finally { app.SetValue(null, antes); }
        }

        /// <summary>J161: Bulk PIN assignment (the chosen user's PIN becomes his birth day and month, kept hashed with his salt).</summary>
        [Fact]
        public void J161_PinDaDataDeNascimento()
        {
            ComoGestor(() =>
            {
                var u = NovoUtilizador();
                // The PIN is expected as day then month with two digits each, so day 5 and month 3
                // give 0503.
                u.DataNascimento = new DateTime(2015, 3, 5);
                Assert.True(u.Update());
                NoEcra<frmAtrubuicaoPin>(() => frmAtrubuicaoPin.Run(), f =>
                {
                    // The user grid sits inside the form's UserSelector. ShowList gives it just
                    // this user, so row 0 is him and selecting it picks him alone.
                    var grelha = Campo<CDataGrid>(Campo<QuabeLor.Forms.SIGE3.UserSelector>(f, "UserSelector"), "usersGrid1");
                    ((QuabeLor.Forms.SIGE3.UsersGrid)grelha).ShowList(new UtilizadorList(Sige3AppBase.Database) { u });
                    grelha.Rows[0].Selected = true;
                    // The second radio button chooses how the PIN is made. The progress page's
                    // handler is then called directly with the form as sender, in place of moving
                    // the wizard forward.
                    Campo<CRadioButton>(f, "cRadioButton2").Checked = true;
                    Chamar(f, "ProgressBarPage_ShowFromNext", f, EventArgs.Empty);
                });
                var gravado = Utilizador.GetByID(u.ID);
                // The stored Pin is the SHA-256 of the day-month digits combined with the user's
                // own salt, and the web access field stays empty.
                Assert.Equal(QuabeLor.Utils.Validacao.CalculateSha256("0503", gravado.Salt), gravado.Pin);
                Assert.True(string.IsNullOrEmpty(gravado.AcesoWeb));
            });
        }

        /// <summary>J165: Convert users to clients (a student of a pupils' group in a class this year, with no payer, gets a
        /// client of his own, listed among the clients, with a client account under the configured prefix, paying all of him).</summary>
        [Fact]
        public void J165_AlunoPassaACliente()
        {
            ComoGestor(() =>
            {
                var db = Sige3AppBase.Database;
                var grupo = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo { Nome = Novo("Alunos "), Tipo = QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno };
                Assert.True(grupo.Insert() > 0);
                // A process number of 4242 is set so the grid's Processo column can be checked,
                // and joining the pupils' group makes him a student candidate.
                var u = NovoUtilizador(UtilizadorTipos.Todos);
                u.Processo = 4242;
                u.Grupos.AddGrupo(grupo);
                Assert.True(u.UpdateRow());
                // He is placed in this school year and in a class of it, the conditions the
                // converter uses to list him.
                Assert.True(u.GetUtilizadorAnoLectivo(Sige3AppBase.AnoLectivoID).Insert() > 0);
                var turma = new Turma(db) { Nome = Novo("T "), refAnoLectivo = Sige3AppBase.AnoLectivoID };
                Assert.True(turma.Insert() > 0);
                Assert.True(new TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = u.ID }.Insert() > 0);

                NoEcra<frmConverterToCliente>(() => frmConverterToCliente.Run(), f =>
                {
                    var grelha = Campo<CDataGrid>(f, "cDataGrid1");
                    // The screen fills its grid after opening. The loop pumps messages every 20 ms
                    // until the data source is a List<Utilizador> and the convert button is
                    // enabled, and the assertion fails the test after 180 seconds.
                    var fim = DateTime.Now.AddSeconds(180);
                    while (!(grelha.DataSource is System.Collections.Generic.List<Utilizador>) || !Campo<CButton>(f, "cButton1").Enabled)
                    {
                        Assert.True(DateTime.Now < fim);
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    grelha.ClearSelection();
                    grelha.Rows.Cast<DataGridViewRow>().Single(r => ((Utilizador)r.DataBoundItem).ID == u.ID).Selected = true;
                    // The Processo column shows the number as text, so the expected value is the
                    // string 4242.
                    Assert.Equal("4242", grelha.Rows.Cast<DataGridViewRow>().Single(r => ((Utilizador)r.DataBoundItem).ID == u.ID).Cells["Processo"].Value);
                    // The convert handler is called directly, and exactly one message box must be
                    // answered. Afterwards the converted user is no longer in the grid's list.
                    Assert.Equal(1, Respondidas(() => Chamar(f, "cButton1_Click", f, EventArgs.Empty)));
                    Assert.DoesNotContain((System.Collections.Generic.List<Utilizador>)grelha.DataSource, x => x.ID == u.ID);
                    // Without a window manager the window closes with Escape.
                    Assert.True((bool)typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { new Message(), Keys.Escape }));
                });

                // The conversion links him as the dependent of a new third party; a Percentagem of
                // 1 means that party pays all of him.
                var dependente = TerceiroDependenteList.GetByUser(u).Single();
                Assert.Equal(1m, dependente.Percentagem);
                var cliente = dependente.Terceiro;
                Assert.Equal(u.Nome, cliente.Nome);
                Assert.Equal(u.Codigo, cliente.Codigo);
                // The new third party takes the user's name and code and is listed among the
                // clients.
                Assert.Contains(TerceiroList.GetClientes(), t => t.ID == cliente.ID);
                Plano conta = cliente.Conta;
                Assert.Equal(QuabeLor.Types.Enums2.PlanoTipos.Cliente, conta.Tipo);
                Assert.Equal(u.Nome, conta.Nome);
                // Its ledger account is of client type, named after the user, and its code begins
                // with the configured client-account prefix.
                Assert.StartsWith(QuabeLor.Business.MioApplication.SIGE.Params.Contabilidade.ContaClientePrefix, conta.Codigo);
            });
        }

        /// <summary>A subsidised top-up's setting (cycle, tier, amount) takes the students of that tier in a class of that
        /// cycle this year, each with the setting's amount and tier name.</summary>
        [Fact]
        public void CarregamentoSubsidiadoPorCicloEEscalao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ciclo = new TurmaCiclo(db) { Nome = Novo("Ciclo ") };
            var escalao = new dbEscalao(db) { Nome = Novo("Esc ") };
            Assert.True(ciclo.Insert() > 0 && escalao.Insert() > 0);
            var turma = new Turma(db) { Nome = Novo("T "), refCiclo = ciclo.ID, refAnoLectivo = Sige3AppBase.AnoLectivoID };
            Assert.True(turma.Insert() > 0);
            // doEscalao gets the tier; outro is in the same class with no tier, so it must be left
            // out of the result.
            var doEscalao = NovoUtilizador();
            var outro = NovoUtilizador();
            doEscalao.refEscalao = escalao.ID;
            Assert.True(doEscalao.Update());
            foreach (var u in new[] { doEscalao, outro })
                Assert.True(new TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = u.ID }.Insert() > 0);

            // A single setting: this cycle, this tier and 7.5 as the amount.
            var config = new CarregamentoSubsidioList { new CarregamentoSubsidio { refCiclo = ciclo.ID, refEscalao = escalao.ID, Valor = 7.5m } };
            // GetList is private and static, so it is reached by reflection with the configuration
            // as its only argument and its result is cast to the list type.
            var lista = (CarregamentoUtilizadoresList)typeof(CarregamentoUtilizadoresList)
                .GetMethod("GetList", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { config });
            // Assert.Single fails unless exactly one row came back. That row carries the tiered
            // user, the setting's 7.5 and the tier's name.
            var linha = Assert.Single(lista);
            Assert.Equal(doEscalao.ID, linha.ut.ID);
            Assert.Equal(7.5m, linha.Valor);
            Assert.Equal(escalao.Nome, linha.Escalao);
        }
    }
}
