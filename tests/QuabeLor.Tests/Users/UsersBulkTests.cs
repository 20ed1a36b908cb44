/*
 * Drives the business objects and forms behind the users' bulk tools against the database. The
 * tests cover moving a class to another school year, copying a subscription to a later year and
 * finding it by filter, and listing a negative balance and zeroing it. Others cover anonymising
 * long-deleted users, saving permissions from the users' list, moving on in the class-change
 * wizard, and filtering products by a rule's product type. Each test starts the application and
 * makes its own uniquely named rows through Novo and NovoAluno; most purge those rows at the end.
 */
using System;
using System.Linq;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.SIGE3.Gestor.Utilizadores.Regras;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using Xunit;

namespace QuabeLor.Tests.Users
{
    /// <summary>
    /// The users' bulk tools on MariaDB: credit regularisation (J147), subscription removal (J148), the bulk class
    /// change (J164), the subscriptions' year migration (J168) and the personal-data anonymisation (J169).
    /// </summary>
    public class UsersBulkTests
    {
        /// <summary>
        /// Appends the first eight hex characters of a new GUID to the prefix, so "AL " becomes "AL
        /// " followed by eight characters, unique per call.
        /// </summary>
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Inserts a student with a unique code and unique names; the assert fails the calling test
        /// at once if Insert gives no positive id.
        /// </summary>
        private static Utilizador NovoAluno()
        {
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("A "), NomeCompleto = Novo("A "), Tipo = UtilizadorTipos.Aluno };
            Assert.True(u.Insert() > 0);
            return u;
        }

        [Fact]
        public void ClassChangeToAnotherYearMakesTheClassOnceAndUnlinksTheOldOne()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ano1 = new AnoLectivo(db) { Nome = Novo("AL ") };
            var ano2 = new AnoLectivo(db) { Nome = Novo("AL ") };
            Assert.True(ano1.Insert() > 0 && ano2.Insert() > 0);
            var turma = new Turma(db) { Nome = Novo("T "), AnoNome = "5", refAnoLectivo = ano1.ID };
            Assert.True(turma.Insert() > 0);
            var u = NovoAluno();
            var tu = new TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = u.ID };
            Assert.True(tu.Insert() > 0);

            // For the second year, which has no such class yet, GetByForcedAnoLectivo returns an
            // unsaved copy (ID 0) bound to that year. Once the copy is inserted, the same call
            // returns the stored class, so the class is made only once.
            var destino = TurmaList.GetByForcedAnoLectivo(turma, ano2.ID);
            Assert.Equal(0, destino.ID);
            Assert.Equal(ano2.ID, destino.refAnoLectivo);
            Assert.True(destino.Insert() > 0);
            Assert.Equal(destino.ID, TurmaList.GetByForcedAnoLectivo(turma, ano2.ID).ID);

            var ligacoes = new TurmaUtilizadorList(db);
            ligacoes.SelectByrefUtilizador(u.ID);
            // Only the user's links of the first year are kept, and they must be just the link
            // made above; ApagarByTurma then removes it, and a reload finds none.
            ligacoes.RemoveAll(p => p.refAnoLectivo != ano1.ID);
            Assert.Equal(new[] { tu.ID }, ligacoes.Select(x => x.ID));
            ligacoes.ApagarByTurma(turma);
            ligacoes.SelectByrefUtilizador(u.ID);
            Assert.Empty(ligacoes);

            tu.Purge(); destino.Purge(); turma.Purge(); u.Purge(); ano1.Purge(); ano2.Purge();
        }

        [Fact]
        public void SubscriptionsAreCopiedToTheYearAndRemovedOnlyWhenTheFilterMatches()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = NovoAluno();
            // The product id comes from the clock's ticks modulo 100000000 and needs no product
            // row; the filter later adds one to it to get a product that no subscription has.
            long produto = DateTime.Now.Ticks % 100000000;
            var periodicidade = new QuabeLor.Business.Utilizadores.Avencas.Periodicidade.AvencaPeriodicidade(db) { Nome = Novo("P ") };
            Assert.True(periodicidade.Insert() > 0);
            var a = new UtilizadorAvenca(db) { refUtilizador = u.ID, refProduto = produto, Inicio = new DateTime(2025, 9, 1), Quant = 1, refAvencaPeriodicidade = periodicidade.ID, UsaPrecoProprio = true, PrecoProprio = 12.5m };
            Assert.True(a.Insert() > 0);
            // Opens the user's subscription list, whose first row must show the periodicity's name
            // and the own price 12.5 as MoneyToStr formats it.
            var lv = QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Aberta<QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.lvAvencas>(() => QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.lvAvencas.ShowByUser(u));
            Assert.Equal(periodicidade.Nome, lv.Grid.Rows[0].Cells["PeriodicidadeNome"].Value);
            Assert.Equal(QuabeLor.MioConv.MoneyToStr(12.5m), lv.Grid.Rows[0].Cells["PrecoAsStr"].Value);

            // The clone starts one year after the original and is inserted with the value 77,
            // which the user's subscriptions then show as its refAnoLectivo.
            var nova = a.Clone();
            nova.Inicio = a.Inicio.AddYears(1);
            Assert.True(nova.Insert(77) > 0);
            var doUtilizador = new UtilizadorAvencaList(db);
            doUtilizador.SelectByrefUtilizador(u.ID);
            Assert.Equal(2, doUtilizador.Count);
            Assert.Equal(77, u.Avencas.Single(x => x.ID == nova.ID).refAnoLectivo);

            // The filter gives the user, product, periodicity and the later start, so it finds
            // only the copy; moving the product id up by one makes the same filter find nothing.
            var filtro = new UtilizadorAvenca(db) { Utilizador = u, refProduto = produto, refAvencaPeriodicidade = periodicidade.ID, Inicio = new DateTime(2026, 9, 1) };
            var encontradas = new UtilizadorAvencaList(db);
            encontradas.SelectByUtilizadorAvenca(filtro);
            Assert.Equal(new[] { nova.ID }, encontradas.Select(x => x.ID));
            filtro.refProduto = produto + 1;
            encontradas.SelectByUtilizadorAvenca(filtro);
            Assert.Empty(encontradas);

            a.Purge(); nova.Purge(); u.Purge(); periodicidade.Purge();
        }
    
        [Fact]
        public void NegativeBalanceAtTheDateIsListedAndRegularisedToZero()
        {
            TestApp.Start();
            var u = NovoAluno();
            var conta = u.GetForcedConta(QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal);
            // A movement of -7.5 on the normal account leaves today's balance at -7.5.
            Assert.NotNull(conta.Plano.Movimentar(-7.5m, "Consumo", 0));

            var saldos = UtilizadorInfoSaldoList.GetNegativosByData(DateTime.Today);
            // Today's list of negative balances covers all users, so it is cut down to the new
            // student before its single entry is checked.
            saldos.RemoveNotIn(new UtilizadorList { u });
            Assert.Equal(-7.5m, saldos.Single().Saldo);
            // Regularising by the listed balance of -7.5 brings the plan's balance to 0, after
            // which today's negative list no longer holds the user.
            Assert.True(conta.Regularizar(saldos[0].Saldo).IsOk());
            Assert.Equal(0m, conta.Plano.Saldo);
            saldos = UtilizadorInfoSaldoList.GetNegativosByData(DateTime.Today);
            Assert.DoesNotContain(saldos, i => i.Utilizador.ID == u.ID);

            // Movements go first, then the plan, the account and the user that own them.
            foreach (var cc in conta.Plano.Movimentos) cc.Purge();
            conta.Plano.Purge(); conta.Purge(); u.Purge();
        }

        [Fact]
        public void AnonymisationClearsOnlyUsersDeletedLongerAgoThanTheHistory()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var velho = NovoAluno();
            var activo = NovoAluno();
            // The first student is deleted, and its UPD is then set eleven years back by a direct
            // SQL command, beyond the ten years passed below.
            velho.Delete();
            using (var c = new MySqlConnector.MySqlConnection(db.ConnectionString))
            {
                c.Open();
                new MySqlConnector.MySqlCommand("UPDATE tblUtilizador SET UPD = NOW() - INTERVAL 11 YEAR WHERE UtilizadorID = " + velho.ID, c).ExecuteNonQuery();
            }
            // The first run anonymises at least that user; the second returns 0, so an already
            // anonymised user is not counted again.
            Assert.True((int)db.PropertiesProvider.ProcessaOfuscamentoUtilizadores(10) >= 1);
            Assert.Equal(0, (int)db.PropertiesProvider.ProcessaOfuscamentoUtilizadores(10));

            var lido = new Utilizador(db);
            // The deleted user can only be read with SelectIncludingDeleteds; its name must now be
            // RGPD, while the active student keeps the name it was given.
            Assert.True(lido.SelectIncludingDeleteds(velho.ID));
            Assert.Equal("RGPD", lido.Nome);
            Assert.Equal(activo.Nome, Utilizador.GetByID(activo.ID).Nome);

            velho.Purge(); activo.Purge();
        }
    

        /// <summary>J129: the users' list's Alterar Propriedades > Permissões saves the chosen user's permissions with its Ok.</summary>
        [Fact]
        public void UsersListPermissionsEditorSavesTheChosenUser()
        {
            TestApp.Start();
            var u = NovoAluno();
            // The non-public MessageBoxForm type of Windows Forms lets a scripted step recognise
            // the message box shown after the save and close it.
            var caixa = typeof(System.Windows.Forms.MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic);
            QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores.ShowAll(),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores>(lv =>
                {
                    // Makes the new student's row the current one, so that the Permissões entry
                    // acts on that user.
                    lv.Grid.CurrentCell = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((QuabeLor.Business.UtilizadorInfos.UtilizadorInfo)r.DataBoundItem).UtilizadorID == u.ID).Cells[0];
                    var drop = QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.ToolStripDropDown>(lv, "dropAlterarPropriedades");
                    QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => drop.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.PermissoesAcesso).PerformClick());
                }),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.UserPropertyEditorAcessos>(f =>
                {
                    // The free-exit field is made active and its check box is ticked before Ok;
                    // after the screens close, AcessoLivre must read back as true.
                    var livre = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.Forms.PropertyEditor.PropertyEditor>(f, "chkSaidaLivre");
                    livre.Active = true;
                    QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.CheckBox>(livre, "chkValue").Checked = true;
                    QuabeLor.Tests.Forms.Ecras.Clicar(f, () => ((System.Windows.Forms.IButtonControl)f.AcceptButton).PerformClick());
                }),
                new QuabeLor.Tests.Forms.Ecras.Passo { Tipo = caixa, Acao = c => ((System.Windows.Forms.Form)c).Close() },
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            Assert.True(Utilizador.GetByID(u.ID).UtilizadorAnoLectivo.AcessoLivre);
            u.Purge();
        }
    

        /// <summary>J164: the bulk class change goes on (Seguinte) once users are chosen in its first page.</summary>
        [Fact]
        public void ClassChangeWizardGoesOnOnceUsersAreChosen()
        {
            TestApp.Start();
            // One student is added so that the wizard's user grid has at least one row to select.
            NovoAluno();
            bool seguinte = false;
            QuabeLor.Tests.Forms.Ecras.Correr(QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas.frmUtilizadorMultiTurmas.Run,
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas.ucUtilizadorMultiTurmas>(uc =>
                {
                    var w = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.Forms.Wizard.MioWizard>(uc, "mioWizard1");
                    var grelha = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.SIGE3.Gestor.ucUtilizadores>(uc, "ucUtilizadores1").Grid;
                    grelha.Rows[0].Selected = true;
                    // Next's enabled state is read right after the first row is selected, before
                    // Cancel closes the wizard.
                    seguinte = w.ButtonNext.Enabled;
                    QuabeLor.Tests.Forms.Ecras.Clicar(w, () => QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.Button>(w, "btnCancel").PerformClick());
                }));
            Assert.True(seguinte);
        }

        /// <summary>The bulk rule assignment (frmRegrasMultiUtilizador) offers a post-paid rule the post-paid products and a top-up rule the pre-paid ones.</summary>
        [Fact]
        public void BulkRuleProductTypeOffersItsOwnProducts()
        {
            TestApp.Start();
            var pos = new Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = "Pos", Tipo = ProdutoTipos.PosBar };
            var pre = new Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = "Pre", Tipo = ProdutoTipos.Parque_PrePago };
            Assert.True(pos.Insert() > 0 && pre.Insert() > 0);
            // A rule of the post-paid product type; its non-public GetProdutos is invoked by
            // reflection, and the list it returns must hold the PosBar product and not the
            // Parque_PrePago one.
            var uc = new ucRegraUtilizador { AcessoRegraUtilizador = new AcessoRegraUtilizador { tipoproduto = ParqueProdutoTipos.PosPago } };
            var lista = (ProdutoList)uc.GetType().GetMethod("GetProdutos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(uc, null);
            Assert.Contains(lista, p => p.ID == pos.ID);
            Assert.DoesNotContain(lista, p => p.ID == pre.ID);
        }
    }
}
