/*
 * Drives the canteen's Gestor screens against the database and checks what they list and save.
 * EcrasGestor.Listar opens a list and returns its rows. Ecras.Correr gets the action that opens
 * the first screen, then one Ecras.Em step per screen, in the order the screens come up. The steps
 * set combos or radio buttons, validate, press OK and close, and the rows are then read back
 * through the business lists. Novo gives every code and name a random suffix, so each test finds
 * its own rows among those left by other runs.
 */
using System;
using System.Linq;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.RefeicaoPenalizacaos;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Agenda.Turnos;
using QuabeLor.SIGE3.Gestor.Bonificacoes;
using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda;
using QuabeLor.SIGE3.Gestor.Refeicoes.Ementas;
using QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using System.Windows.Forms;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The canteen's lists opened from the Gestor's menu (and a user's penalties from the user's screen), on MariaDB.
    /// </summary>
    public class MenuRefeicoesTests
    {
        /// <summary>
        /// The prefix plus six hex characters of a new GUID, e.g. "A" and six more characters;
        /// codes and names then differ on every run.
        /// </summary>
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>J256: Meal agenda (the agendas, latest first, with their meal).</summary>
        [Fact]
        public void J256_AgendasDeRefeicaoDaMaisRecente()
        {
            var db = Sige3AppBase.Database;
            var almoco = new Produto(db) { Codigo = Novo("A"), Descricao = "Almoço" };
            almoco.Insert();
            // antiga is inserted first and with earlier dates, so the expected order, nova first,
            // shows the list sorts by date rather than by insertion.
            var antiga = new RefeicaoAgenda(db) { refProduto = almoco.ID, Inicio = new DateTime(2026, 1, 5), Fim = new DateTime(2026, 1, 9) };
            antiga.Insert();
            var nova = new RefeicaoAgenda(db) { refProduto = almoco.ID, Inicio = new DateTime(2026, 2, 2), Fim = new DateTime(2026, 2, 6) };
            nova.Insert();
            // The list holds every agenda, so it is narrowed to those of this test's product.
            var minhas = EcrasGestor.Listar<lvRefeicaoAgenda>(() => lvRefeicaoAgenda.ShowAll()).Cast<RefeicaoAgenda>().Where(a => a.refProduto == almoco.ID).ToList();
            Assert.Equal(new[] { nova.ID, antiga.ID }, minhas.Select(a => a.ID));
            // ProdutoNome shows the product's Descricao.
            Assert.Equal("Almoço", minhas[0].ProdutoNome);

            // An exception of the agenda, added through its list's Novo: the tier combo (bound to the tiers by
            // EscalaoID, showing their names) and the rule combo give the exception its tier and rule.
            var escalao = new QuabeLor.Business.Escaloes.dbEscalao(db) { Nome = Novo("Escalão ") };
            escalao.Insert();
            var regra = new QuabeLor.Sige3.Refeicoes.RefeicaoRegra(db) { Nome = Novo("Regra ") };
            regra.Insert();
            // Opens the agenda's exception list, adds a row through NewItem, fills and confirms
            // the item view, then closes the list.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes.lvRefeicaoAgendaExcepcao.ShowbyRefeicaoAgenda(nova),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes.lvRefeicaoAgendaExcepcao>(lv => Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()))),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes.ivRefeicaoAgendaExcepcao>(iv =>
                {
                    var cmb = Ecras.Campo<ComboBox>(iv, "cmbEscalao");
                    // The combo is matched by the name it displays, so the selection goes through
                    // FindStringExact to an index.
                    cmb.SelectedIndex = cmb.FindStringExact(escalao.Nome);
                    Ecras.Campo<ComboBox>(iv, "cmbRegra").SelectedItem = regra;
                    // The controls are validated before OK, which is when WinForms bindings in
                    // their default mode write values back.
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes.lvRefeicaoAgendaExcepcao>(lv => Ecras.Fechar(lv)));
            // Single asserts that exactly one exception was saved for nova.
            var excepcao = QuabeLor.Sige3.Refeicoes.Agendas.RefeicaoAgendaExcepcaoList.GetByAgenda(nova).Cast<QuabeLor.Sige3.Refeicoes.Agendas.RefeicaoAgendaExcepcao>().Single();
            Assert.Equal(escalao.ID, excepcao.refEscalao);
            Assert.Equal(regra.ID, excepcao.refRefeicaoRegra);

            // An agenda's other canteens are reached from its record: the list is the agenda's, and a new row offers
            // every canteen but the agenda's own.
            var propria = new QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio(db) { Nome = Novo("Cantina ") };
            var outra = new QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio(db) { Nome = Novo("Bar ") };
            Assert.True(propria.Insert() > 0 && outra.Insert() > 0);
            // The agenda gets its own canteen, so it can be checked that this one is left out of
            // the offer.
            nova.refCantina = propria.ID;
            Assert.True(nova.Update());
            object pai = null;
            string[] oferecidas = null;
            // Opens nova's record, presses its canteens tool, records the list's parent, starts a
            // new row and reads the combo's options, then closes the three screens.
            Ecras.Correr(() => QuabeLor.Forms.NewForms.ItemViewer.ShowForm(typeof(ivRefeicaoAgenda), nova, null, "", false),
                Ecras.Em<ivRefeicaoAgenda>(iv =>
                {
                    var refeitorios = iv.Tools.Items.Cast<ToolStripItem>().Single(i => i.Text == QuabeLor.Strings.MioResources.RefeicoesAgendaRefeitorios);
                    Ecras.Clicar(iv, () => refeitorios.PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios.lvRefeicaoAgendaRefeitorio>(lv =>
                {
                    pai = lv.ParentObject;
                    Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()));
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios.ivRefeicaoAgendaRefeitorio>(iv =>
                {
                    var combo = Ecras.Campo<ComboBox>(iv, "cbxRefeitorio");
                    // GetItemText gives each option as the combo displays it, so it can be
                    // compared with the canteen names.
                    oferecidas = combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
                    Ecras.Fechar(iv);
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios.lvRefeicaoAgendaRefeitorio>(lv => Ecras.Fechar(lv)),
                Ecras.Em<ivRefeicaoAgenda>(iv => Ecras.Fechar(iv)));
            // The canteen list's parent is the agenda record it was opened from.
            Assert.Equal(nova.ID, ((RefeicaoAgenda)pai).ID);
            Assert.Contains(outra.Nome, oferecidas);
            Assert.DoesNotContain(propria.Nome, oferecidas);

            // The list's Disponibilidade Marcacao on the chosen agenda: Disponível and Ok save it as active.
            Ecras.Correr(() => lvRefeicaoAgenda.ShowAll(),
                Ecras.Em<lvRefeicaoAgenda>(lv =>
                {
                    // Making one of nova's cells current selects that row, which the availability
                    // tool acts on.
                    lv.Grid.CurrentCell = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((RefeicaoAgenda)r.DataBoundItem).ID == nova.ID).Cells[0];
                    var disponibilidade = lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.DisponibilidadeMarcacao);
                    Ecras.Clicar(lv, () => disponibilidade.PerformClick());
                }),
                Ecras.Em<FrmAgendaAlteraDisponibilidade>(f =>
                {
                    Ecras.Campo<RadioButton>(f, "rbDisponivel").Checked = true;
                    // mioBotao2 is the form's Ok.
                    Ecras.Clicar(f, () => Ecras.Campo<Button>(f, "mioBotao2").PerformClick());
                }),
                Ecras.Em<lvRefeicaoAgenda>(lv => Ecras.Fechar(lv)));
            // Read back from the database, the agenda is now active.
            Assert.True(RefeicaoAgendaList.GetAllOrderByDate().Cast<RefeicaoAgenda>().Single(a => a.ID == nova.ID).Ativo);
        }

        /// <summary>J256: the agenda's Duplicar between two days copies it to both days, whatever the pickers' time of day.</summary>
        [Fact]
        public void J256_DuplicarEntreDatasIncluiOUltimoDia()
        {
            var db = Sige3AppBase.Database;
            var almoco = new Produto(db) { Codigo = Novo("D"), Descricao = "Almoço" };
            almoco.Insert();
            // The form is never shown; it is only filled and then disposed of by the using block.
            using (var f = new frmAgendaDuplicar())
            {
                // All seven days are checked, so every date in the range qualifies.
                Ecras.Campo<RadioButton>(f, "cEntreDatas").Checked = true;
                foreach (var dia in new[] { "chkSeg", "chkTer", "chkQua", "chkQui", "chkSex", "chkSab", "chkDom" })
                    Ecras.Campo<CheckBox>(f, dia).Checked = true;
                // The start is at 12:00 and the end at 11:00 the next day, earlier in the day, yet
                // both days, 3 and 4 March, must be copied.
                Ecras.Campo<DateTimePicker>(f, "dDe").Value = new DateTime(2031, 3, 3, 12, 0, 0);
                Ecras.Campo<DateTimePicker>(f, "dAte").Value = new DateTime(2031, 3, 4, 11, 0, 0);
                // GeraAgendas is private, so it is called by reflection, with a template agenda of
                // this test's product.
                typeof(frmAgendaDuplicar).GetMethod("GeraAgendas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { new RefeicaoAgenda(db) { refProduto = almoco.ID } });
            }
            var copias = RefeicaoAgendaList.GetAllOrderByDate().Cast<RefeicaoAgenda>().Where(a => a.refProduto == almoco.ID);
            // The copies are sorted by date and compared on Inicio's date part alone.
            Assert.Equal(new[] { new DateTime(2031, 3, 3), new DateTime(2031, 3, 4) }, copias.Select(a => a.Inicio.Date).OrderBy(d => d));
        }

        /// <summary>J262: Dish menus (ementas).</summary>
        [Fact]
        public void J262_EmentasListadas()
        {
            var ementa = new RefeicaoEmenta(Sige3AppBase.Database) { Titulo = Novo("Sopa de legumes ") };
            ementa.Insert();
            Assert.Equal(ementa.Titulo, EcrasGestor.Listar<lvEmentas>(() => lvEmentas.ShowAll()).Cast<RefeicaoEmenta>().Single(e => e.ID == ementa.ID).Titulo);
        }

        /// <summary>J264: Meal penalties (a user's penalties, from the user's screen).</summary>
        [Fact]
        public void J264_PenalizacoesDoUtilizador()
        {
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno" };
            aluno.Insert();
            var p = new RefeicaoPenalizacao(db) { refUtilizador = aluno.ID, Data = new DateTime(2026, 3, 4) };
            p.Insert();
            // A penalty for a user ID a million away from this one must not show in this user's
            // list.
            new RefeicaoPenalizacao(db) { refUtilizador = aluno.ID + 1000000, Data = new DateTime(2026, 3, 4) }.Insert();
            // ShowByUser lists only the given user's penalties, so the result holds just p.
            var linhas = EcrasGestor.Listar<lvRefeicaoPenalizacao>(() => lvRefeicaoPenalizacao.ShowByUser(aluno)).Cast<RefeicaoPenalizacao>();
            Assert.Equal(new[] { p.ID }, linhas.Select(x => x.ID));
        }

        /// <summary>J251: Bonuses (the campaigns with their dates).</summary>
        [Fact]
        public void J251_BonificacoesDoMenu()
        {
            var b = new Bonificacao(Sige3AppBase.Database) { Codigo = Novo("B"), Designacao = "Natal", Inicio = new DateTime(2026, 12, 1), Fim = new DateTime(2026, 12, 24) };
            b.Insert();
            var lida = EcrasGestor.Listar<lvBonificacao>(() => lvBonificacao.ShowAll()).Cast<Bonificacao>().Single(x => x.ID == b.ID);
            Assert.Equal(b.Designacao, lida.Designacao);

            // The campaign's catalogue entry and discount, opened from their lists, keep the meal period (and the
            // discount its product) chosen in them.
            var periodo = new QuabeLor.Business.Produtos.Refeicoes.Periodo(Sige3AppBase.Database) { Nome = Novo("Almoço ") };
            periodo.Insert();
            var bolo = new Produto(Sige3AppBase.Database) { Codigo = Novo("P"), Descricao = "Bolo" };
            bolo.Insert();
            var catalogo = new BonificacaoCatalogo(Sige3AppBase.Database) { refBonificacao = b.ID, refProduto = bolo.ID, Pontos = 10 };
            catalogo.Insert();
            var desconto = new BonificacaoDesconto(Sige3AppBase.Database) { refBonificacao = b.ID, Pontos = 20, Desconto = 5 };
            desconto.Insert();
            // The catalogue list, opened with the campaign as its parent, edits the entry; its
            // item view then gets the period.
            Ecras.Correr(() => new lvBonificacaoCatalogo { ParentObject = b }.Edit(catalogo), Ecras.Em<ivBonificacaoCatalogo>(iv =>
            {
                // The period combo is set by ID through SelectedValue.
                Ecras.Campo<ComboBox>(iv, "cPeriodo").SelectedValue = periodo.ID;
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            // Read back by campaign, the entry keeps the period chosen.
            Assert.Equal(periodo.ID, BonificacaoCatalogoList.GetbyBonificacao(b).Single().refPeriodo);
            Ecras.Correr(() => new lvBonificacaoDesconto { ParentObject = b }.Edit(desconto), Ecras.Em<ivBonificacaoDesconto>(iv =>
            {
                // The discount view takes both a product and a period, each set by ID.
                Ecras.Campo<ComboBox>(iv, "cProduto").SelectedValue = bolo.ID;
                Ecras.Campo<ComboBox>(iv, "cPeriodo").SelectedValue = periodo.ID;
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            // Read back by campaign, the discount keeps both choices.
            var lido = BonificacaoDescontoList.GetbyBonificacao(b).Single();
            Assert.Equal(bolo.ID, lido.refProduto);
            Assert.Equal(periodo.ID, lido.refPeriodo);
        }

        /// <summary>J268: Canteen-delay agenda (a class's delay is shown under the class's name).</summary>
        [Fact]
        public void J268_AtrasoDaTurmaComONomeDaTurma()
        {
            var turma = new Turma(Sige3AppBase.Database) { Nome = Novo("5A") };
            turma.Insert();
            // The delay is 40 minutes on Fridays for this class.
            var atraso = new AgendaTurno(Sige3AppBase.Database) { refTurma = turma.ID, TempoAlmoco = 40, Sex = true };
            atraso.Insert();
            var lido = EcrasGestor.Listar<lvAgendaTurno>(() => lvAgendaTurno.ShowAll()).Cast<AgendaTurno>().Single(a => a.ID == atraso.ID);
            // Info1 carries the class's name rather than its ID.
            Assert.Equal(turma.Nome, lido.Info1);
        }
    }
}
