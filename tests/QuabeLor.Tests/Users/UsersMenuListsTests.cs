/*
 * Opens users' lists and tools of the Gestor through their Show and Run entry points against the
 * database and checks what each one loads or does. They cover groups and their access rules, pass
 * generation without a series, subscription periodicities and their periods, loyalty points,
 * escalões and their requests, the return of subsidised balances, the bulk holiday-profile change
 * and the commands of the users' list. Aberta, Linhas, NoEcra, Campo, Chamar, Respondidas, Novo
 * and NovoUtilizador come from FichaUtilizadorTabsTests through the static using, and the Ecras
 * steps handle screens that open modally. No test here purges its rows; Novo gives each one a
 * unique name instead.
 */
using System;
using System.Linq;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Pontos;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.SIGE3.Gestor.Escalões;
using QuabeLor.SIGE3.Gestor.Pontos.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade;
using QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade.Periodos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos.Acessos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Pontos;
using QuabeLor.SIGE3.Gestor.Utilizadores.Tools;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Users;
using QuabeLor.Tests.Data;
using System.Windows.Forms;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Users
{
    /// <summary>
    /// The users' lists that the Gestor's menu (and the groups' list) opens, each shown through its own Show... and
    /// closed once loaded from MariaDB.
    /// </summary>
    public class UsersMenuListsTests
    {
        /// <summary>J136: the user groups' list shows a new group.</summary>
        [Fact]
        public void UserGroupsList()
        {
            TestApp.Start();
            // Logs in as the gestor user before the groups' list opens; the assert fails the test
            // if the login is refused.
            Assert.True(QuabeLor.Business.MioApplication.Login(Utilizador.GetByCodigo("gestor"), "Gestor.2026"));
            var g = new UtilizadorGrupo { Nome = Novo("Grupo ") };
            Assert.True(g.Insert() > 0);
            // The list is opened through its ShowAll, and its rows, read as groups, must include
            // the new one with its name.
            var lv = Aberta<lvGrupos>(lvGrupos.ShowAll);
            Assert.Contains(Linhas<UtilizadorGrupo>(lv), x => x.ID == g.ID && x.Nome == g.Nome);
        }

        /// <summary>J139: a group's access rules, from the group and in the list of all.</summary>
        [Fact]
        public void AccessRulesOfAUserGroup()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("Grupo ") };
            var regra = new AcessoRegra(Sige3AppBase.Database) { Nome = Novo("Regra ") };
            Assert.True(g.Insert() > 0 && regra.Insert() > 0);
            // A link valid from today to today ties the group to the new rule.
            var r = new AcessoRegraUtilizadorGrupo { refUtilizadorGrupo = g.ID, refAcessoRegra = regra.ID, ValidadeInicio = DateTime.Today, ValidadeFim = DateTime.Today };
            Assert.True(r.Insert() > 0);
            // A second group, whose Insert result is used directly as its id, links to the same
            // rule, so the group's own list must hold just the first link while the list of all
            // holds it too.
            Assert.True(new AcessoRegraUtilizadorGrupo { refUtilizadorGrupo = new UtilizadorGrupo { Nome = Novo("G ") }.Insert(), refAcessoRegra = regra.ID }.Insert() > 0);

            var lv = Aberta<lvRegraGrupoUtilizadores>(() => lvRegraGrupoUtilizadores.ShowByGrupo(g));
            var linha = Linhas<AcessoRegraUtilizadorGrupo>(lv).Single();
            Assert.Equal(g.Nome, linha.NomeGrupo);
            Assert.Equal(regra.Nome, linha.NomeRegra);
            var todas = Aberta<lvRegraGrupoUtilizadores>(lvRegraGrupoUtilizadores.ShowAll);
            Assert.Contains(Linhas<AcessoRegraUtilizadorGrupo>(todas), x => x.ID == r.ID);

            // A meal rule of the group opens from the group's list showing its meal product.
            var almoco = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = Novo("Almoço "), Tipo = QuabeLor.Business.Produtos.ProdutoTipos.Refeicao };
            Assert.True(almoco.Insert() > 0);
            // A link of the Refeicoes product type to the new meal product; editing it from the
            // group's list must open the item view with that product chosen in cmbProduto.
            var refeicoes = new AcessoRegraUtilizadorGrupo { refUtilizadorGrupo = g.ID, refAcessoRegra = regra.ID, tipoproduto = QuabeLor.Types.Enums.ParqueProdutoTipos.Refeicoes, refProduto = almoco.ID };
            Assert.True(refeicoes.Insert() > 0);
            object mostrado = null;
            QuabeLor.Tests.Forms.Ecras.Correr(() => lv.Edit(refeicoes), QuabeLor.Tests.Forms.Ecras.Em<ivRegraGrupoUtilizadores>(iv =>
            {
                mostrado = QuabeLor.Tests.Forms.Ecras.Campo<ComboBox>(iv, "cmbProduto").SelectedValue;
                QuabeLor.Tests.Forms.Ecras.Fechar(iv);
            }));
            // SelectedValue is compared with the product's id, so the combo's value member is the
            // id.
            Assert.Equal(almoco.ID, mostrado);
        }

        /// <summary>The groups' list's Gerar passes (frmGerarPasses): with no series for the passes' sale, it says so and gives no pass.</summary>
        [Fact]
        public void GeneratingPassesWithoutTheirSeriesGivesNone()
        {
            TestApp.Start();
            var g = new UtilizadorGrupo { Nome = Novo("Grupo ") };
            Assert.True(g.Insert() > 0);
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("c"), Nome = Novo("U "), NomeCompleto = Novo("U ") };
            // The group is added to the user before the user itself is inserted.
            u.Grupos.AddGrupo(g);
            var passe = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = Novo("Passe ") };
            Assert.True(u.Insert() > 0 && passe.Insert() > 0);
            // The pass product of the bus parameters is swapped for a new product and put back in
            // finally, so later tests keep the previous value.
            var antes = QuabeLor.Business.MioApplication.SIGE.Autocarro.Params.ProdutoPasse;
            QuabeLor.Business.MioApplication.SIGE.Autocarro.Params.ProdutoPasse = passe;
            try
            {
                int avisos = 0;
                // Respondidas gives the number of messages answered while cButton1 runs; exactly
                // one is expected, and the group's user must get no pending bus sale.
                NoEcra<frmGerarPasses>(() => frmGerarPasses.Run(g), f => avisos = Respondidas(() => Campo<Button>(f, "cButton1").PerformClick()));
                Assert.Equal(1, avisos);
                Assert.Empty(QuabeLor.Business.Pendentes.Vendas.VendaPendenteBUSList.GetByUser(u));
            }
            finally
            {
                QuabeLor.Business.MioApplication.SIGE.Autocarro.Params.ProdutoPasse = antes;
            }
        }

        /// <summary>J149: the subscription periodicities and the periods of one of them.</summary>
        [Fact]
        public void SubscriptionPeriodicitiesAndTheirPeriods()
        {
            TestApp.Start();
            var per = new AvencaPeriodicidade { Nome = Novo("Trimestral ") };
            Assert.True(per.Insert() > 0);
            var lv = Aberta<lvAvencaPeriodicidades>(lvAvencaPeriodicidades.ShowAll);
            Assert.Contains(Linhas<AvencaPeriodicidade>(lv), x => x.ID == per.ID);

            var lp = Aberta<lvAvencaPeriodicidadePeriodo>(() => lvAvencaPeriodicidadePeriodo.ShowByPeriodicidade(per));
            // A new periodicity starts with no periods, and CreateItem gives a block already bound
            // to it.
            Assert.Empty(lp.List);
            var bloco = (AvencaPeriodicidadeBloco)lp.CreateItem();
            Assert.Equal(per.ID, bloco.refAvencaPeriodicidade);
            // Block 1T runs from day 1 of month 9 to day 31 of month 12; after its insert, the
            // list reopened for the periodicity shows it by name.
            bloco.Nome = "1T"; bloco.IniDia = 1; bloco.IniMes = 9; bloco.FimDia = 31; bloco.FimMes = 12;
            Assert.True(bloco.Insert() > 0);
            lp = Aberta<lvAvencaPeriodicidadePeriodo>(() => lvAvencaPeriodicidadePeriodo.ShowByPeriodicidade(per));
            Assert.Equal(new[] { "1T" }, Linhas<AvencaPeriodicidadeBloco>(lp).Select(b => b.Nome));
        }

        /// <summary>J160: a user's loyalty points statement keeps a running balance; the menu's list gives the total.</summary>
        [Fact]
        public void LoyaltyPointsStatementAndTotals()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            // Ten points yesterday and three spent today make the statement's running balance 10
            // and then 7.
            Assert.True(new PontosUtilizador { refUtilizador = u.ID, Data = DateTime.Today.AddDays(-1), Pontos = 10, Descricao = "FS 1" }.Insert() > 0);
            Assert.True(new PontosUtilizador { refUtilizador = u.ID, Data = DateTime.Today, Pontos = -3, Descricao = "FS 2" }.Insert() > 0);

            var lv = Aberta<lvContaCorrentePontos>(() => lvContaCorrentePontos.ShowByUser(u));
            var linhas = Linhas<BonificacaoContaCorrente>(lv);
            Assert.Equal(new[] { 10, 7 }, linhas.Select(l => l.Saldo));
            // The second line shows the 3 spent points as discounted, and the list of all gives
            // the user a total of 7.
            Assert.Equal(3, linhas[1].pontosDescontados);
            var total = Aberta<lvPontosUtilizador>(lvPontosUtilizador.ShowAll);
            Assert.Equal(7, Linhas<PontosUtilizador>(total).Single(p => p.refUtilizador == u.ID).Pontos);
        }
            /// <summary>J173: the escalões' list shows a new escalão.</summary>
        [Fact]
        public void EscaloesList()
        {
            TestApp.Start();
            var e = new dbEscalao { Nome = Novo("Esc ") };
            Assert.True(e.Insert() > 0);
            var lv = Aberta<lvEscalao>(lvEscalao.ShowAll);
            Assert.Contains(Linhas<dbEscalao>(lv), x => x.ID == e.ID && x.Nome == e.Nome);
        }
            /// <summary>J155: the escalão requests' screen of a user lists only his requests.</summary>
        [Fact]
        public void EscalaoRequestsOfAUser()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            var r = new UtilizadorEscalaoRequerimento { refUtilizador = u.ID, Data = DateTime.Today, Validade = DateTime.Today.AddMonths(6) };
            Assert.True(r.Insert() > 0);
            // A request of another new user, which must not appear on the first user's screen.
            Assert.True(new UtilizadorEscalaoRequerimento { refUtilizador = NovoUtilizador().ID, Data = DateTime.Today, Validade = DateTime.Today }.Insert() > 0);

            long[] ids = null;
            NoEcra<frmUtilizadorRequerimentos>(() => frmUtilizadorRequerimentos.Run(u), f =>
            {
                var uc = Campo<ucUtilizadorRequerimentos>(f, "ucUtilizadorEscalaoRequerimentos1");
                // Collects the ids bound to the grid's rows; the only one must be this user's
                // request.
                ids = uc.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(x => ((UtilizadorEscalaoRequerimento)x.DataBoundItem).ID).ToArray();
            });
            Assert.Equal(new[] { r.ID }, ids);

            // The menu's entry opens the requests of the user chosen in the users' list; its Novo makes one of his.
            QuabeLor.Tests.Forms.Ecras.Correr(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Utilizadores.Escaloes.Requerimentos.frmUtilizadorRequerimentos.RunBySelectUser").Invoke(null, null),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores>(lv =>
                {
                    // A double click on the user's row chooses him.
                    var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(x => ((QuabeLor.Business.UtilizadorInfos.UtilizadorInfo)x.DataBoundItem).UtilizadorID == u.ID);
                    lv.Grid.CurrentCell = linha.Cells[0];
                    // OnCellDoubleClick is protected, so it is invoked by reflection with the
                    // row's index to raise the double click that chooses the user.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lv.Grid, new object[] { new DataGridViewCellEventArgs(0, linha.Index) });
                }),
                QuabeLor.Tests.Forms.Ecras.Em<ucUtilizadorRequerimentos>(uc =>
                {
                    System.Func<Control, System.Collections.Generic.IEnumerable<Control>> todos = null;
                    todos = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(todos(x)));
                    // The Novo button is looked up by its text anywhere under the control, not
                    // only among its direct children.
                    var novo = todos(uc).OfType<Button>().First(b => b.Text == QuabeLor.Strings.MioResources.Novo);
                    QuabeLor.Tests.Forms.Ecras.Clicar(uc, () => novo.PerformClick());
                }),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos.ucUtilizadorRequerimento>(uc => QuabeLor.Tests.Forms.Ecras.Clicar(uc, () => Campo<Button>(uc.FindForm(), "mioBotao2").PerformClick())),
                QuabeLor.Tests.Forms.Ecras.Em<ucUtilizadorRequerimentos>(uc => uc.FindForm().Close()));
            // After Novo and the save on mioBotao2, the user has two requests: the one inserted
            // above and the one made through the menu.
            var dele = new UtilizadorEscalaoRequerimentoList();
            dele.SelectByUtilizador(u);
            Assert.Equal(2, dele.Count);
        }
            /// <summary>J167: the subsidised balances' return lists the ticked account types of a cycle's students and inactivates them.</summary>
        [Fact]
        public void ReturnOfSubsidisedBalancesOfACycle()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ciclo = new TurmaCiclo { Nome = Novo("Ciclo ") };
            Assert.True(ciclo.Insert() > 0);
            // The class belongs to the first cycle and the current school year.
            var turma = new Turma(db) { Nome = Novo("T "), AnoNome = "5", refCiclo = ciclo.ID, refAnoLectivo = Sige3AppBase.AnoLectivoID };
            Assert.True(turma.Insert() > 0);
            var u = NovoUtilizador();
            Assert.True(new TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = u.ID }.Insert() > 0);
            // The student is also in a class of a second chosen cycle: his account is listed once.
            var ciclo2 = new TurmaCiclo { Nome = Novo("Ciclo ") };
            Assert.True(ciclo2.Insert() > 0);
            var turma2 = new Turma(db) { Nome = Novo("T "), AnoNome = "6", refCiclo = ciclo2.ID, refAnoLectivo = Sige3AppBase.AnoLectivoID };
            Assert.True(turma2.Insert() > 0);
            Assert.True(new TurmaUtilizador(db) { refTurma = turma2.ID, refUtilizador = u.ID }.Insert() > 0);
            var plano = new QuabeLor.Business.Planos.Plano(db) { Codigo = Novo("P"), Nome = Novo("Conta ") };
            Assert.True(plano.Insert() > 0);
            // The subsidised account has a plan, whose code the grid must show; the books account
            // is left out because chkManuais is off, and it must stay active.
            var subsidiada = new UtilizadorConta(db) { refUtilizador = u.ID, Tipo = ContaTipos.Subsidiada, refPlano = plano.ID };
            var livros = new UtilizadorConta(db) { refUtilizador = u.ID, Tipo = ContaTipos.Livros };
            Assert.True(subsidiada.Insert() > 0 && livros.Insert() > 0);

            long[] listadas = null;
            object codigo = null, saldo = null;
            NoEcra<frmRetornoContasSubsidiadasWizard>(frmRetornoContasSubsidiadasWizard.Run, f =>
            {
                // The options are set directly on the wizard's controls, and Chamar then calls the
                // pages' ShowFromNext handlers in turn, the cycles before the accounts.
                Campo<RadioButton>(f, "rbOutras").Checked = true;
                Campo<CheckBox>(f, "chkSubsidio").Checked = true;
                Campo<CheckBox>(f, "chkManuais").Checked = false;
                Campo<CheckBox>(f, "chkInativarContas").Checked = true;
                Chamar(f, "mioPageCiclo_ShowFromNext", f, EventArgs.Empty);
                var ciclos = Campo<DataGridView>(f, "gridCiclo");
                foreach (DataGridViewRow r in ciclos.Rows)
                    r.Selected = ((TurmaCiclo)r.DataBoundItem).ID == ciclo.ID || ((TurmaCiclo)r.DataBoundItem).ID == ciclo2.ID;
                Chamar(f, "mioPageGruposUts_ShowFromNext", f, EventArgs.Empty);
                var contas = Campo<DataGridView>(f, "gridConta");
                listadas = contas.Rows.Cast<DataGridViewRow>().Select(r => ((UtilizadorConta)r.DataBoundItem).ID).ToArray();
                // The first row's Código must be the plan's code and its Saldo 0, since the
                // account has no movements.
                codigo = contas.Rows[0].Cells["Código"].Value;
                saldo = contas.Rows[0].Cells["Saldo"].Value;
                foreach (DataGridViewRow r in contas.Rows)
                    r.Selected = true;
                // Processar runs on all selected rows; with chkInativarContas ticked, the
                // subsidised account must end inactive.
                Chamar(f, "Processar");
            });
            Assert.Equal(new[] { subsidiada.ID }, listadas);
            Assert.Equal(plano.Codigo, codigo);
            Assert.Equal(0m, saldo);
            var lidas = UtilizadorContaList.GetByUser(u);
            Assert.Equal(EstadoContaTipos.Inactivo, lidas.Single(c => c.ID == subsidiada.ID).Estado);
            Assert.Equal(EstadoContaTipos.Activa, lidas.Single(c => c.ID == livros.ID).Estado);
        }
            /// <summary>J163: the bulk holiday-profile change gives the chosen profile to the chosen users only.</summary>
        [Fact]
        public void BulkHolidayProfileChange()
        {
            TestApp.Start();
            var perfil = new FeriasPerfil { Nome = Novo("Ferias ") };
            Assert.True(perfil.Insert() > 0);
            var u = NovoUtilizador();
            // The user gets a level and a school, so the grid's EscalaoNome and EntidadeNome
            // columns have values to show.
            var escalao = new dbEscalao(Sige3AppBase.Database) { Nome = Novo("Escalao ") };
            Assert.True(escalao.Insert() > 0);
            var escola = new QuabeLor.Business.Entidades.Entidade(Sige3AppBase.Database) { Nome = Novo("Escola ") };
            Assert.True(escola.Insert() > 0);
            u.refEscalao = escalao.ID;
            u.refEstabelecimento = escola.ID;
            Assert.True(u.UpdateRow());
            var outro = NovoUtilizador();
            // Starts at -1, so the count check fails if the screen never reaches the call.
            int mensagens = -1;
            DataGridViewCellCollection celulas = null;
            NoEcra<frmUtilizadorMultiPerfilFerias>(frmUtilizadorMultiPerfilFerias.Run, f =>
            {
                var uc = Campo<ucUtilizadorMultiPerfilFerias>(f, "ucUtilizadorMultiPerfilFerias1");
                foreach (DataGridViewRow r in uc.PerfilFeriasGrid.Rows)
                    r.Selected = ((FeriasPerfil)r.DataBoundItem).ID == perfil.ID;
                var utilizadores = Campo<QuabeLor.SIGE3.Gestor.ucUtilizadores>(uc, "ucUtilizadores1");
                foreach (DataGridViewRow r in utilizadores.Grid.Rows)
                    r.Selected = ((Utilizador)r.DataBoundItem).ID == u.ID;
                // The users' grid shows each user's level and school (school layout).
                celulas = utilizadores.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((Utilizador)r.DataBoundItem).ID == u.ID).Cells;
                Assert.Equal(escalao.Nome, celulas.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "EscalaoNome").Value);
                Assert.Equal(escola.Nome, celulas.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "EntidadeNome").Value);
                // SetPerfisFeriasToUtilizadores is called directly, and exactly one message must
                // be answered while it runs.
                mensagens = Respondidas(() => Chamar(uc, "SetPerfisFeriasToUtilizadores"));
            });
            Assert.NotNull(celulas);
            Assert.Equal(1, mensagens);
            Assert.Equal(perfil.ID, Utilizador.GetByID(u.ID).refFeriasPerfil);
            // The second new user was not selected and must not get the profile.
            Assert.NotEqual(perfil.ID, Utilizador.GetByID(outro.ID).refFeriasPerfil);
        }
    

        /// <summary>J142/J158: the users' list offers the chosen user's Suspensões, Saídas Autorizadas and Horário.</summary>
        [Fact]
        public void UsersListOffersTheChosenUsersCommands()
        {
            TestApp.Start();
            var u = NovoUtilizador();
            string[] activos = null;
            Aberta<QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores>(QuabeLor.SIGE3.Gestor.Utilizadores.lvUtilizadores.ShowAll, lv =>
            {
                // Makes the new user's row current, then collects the texts of the toolbar items
                // that are enabled.
                lv.Grid.CurrentCell = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((QuabeLor.Business.UtilizadorInfos.UtilizadorInfo)r.DataBoundItem).UtilizadorID == u.ID).Cells[0];
                activos = lv.Tools.Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text).ToArray();
            });
            // Subset lets other enabled commands appear besides these three.
            Assert.Subset(new System.Collections.Generic.HashSet<string>(activos), new System.Collections.Generic.HashSet<string> {
                QuabeLor.Strings.MioResources.Suspensoes, QuabeLor.Strings.MioResources.SaidasAutorizadas, QuabeLor.Strings.MioResources.Horario });
        }
    }
}
