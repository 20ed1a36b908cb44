/*
 * Drives Gestor screens that are opened from a menu entry or from a user's record, against a live
 * MariaDB database. Each test seeds rows through business objects and gets an Action from Entrada
 * that runs a menu entry. It passes that Action to Ecras.Correr with a chain of Ecras.Passo steps,
 * and each step acts on a window of the type it names. NovoNa, Gravar and Ler build the usual
 * chain: click the list's Novo, fill and confirm the record, then copy the list's rows into a
 * caller's List and close it. Assertions check those rows, or rows read back from the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Menus;
using Menu = QuabeLor.Business.Menus.Menu;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.REAP;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Business.Takeaways;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Menus;
using QuabeLor.SIGE3.Gestor.Postos.POS;
using QuabeLor.SIGE3.Gestor.Refeicoes.Regras;
using QuabeLor.SIGE3.Gestor.TakeAways;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    /// <summary>
    /// The screens that no other screen opened, reached from the Gestor's start: the menu's entries (a record's list
    /// with its Novo, a wizard) and the user's record command; on MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class EcrasSemEntradaTests
    {
        /// <summary>
        /// Gives a name that is distinct on each run, so Single and Contains find this run's record
        /// among rows left by earlier runs.
        /// </summary>
        private static string Novo(string prefixo)
        {
            // Guid "N" format is 32 hex digits with no dashes, so Novo("M") gives "M" followed by
            // the first 8 of them, 9 characters in all.
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Builds the action that opens a menu entry, given by its entry string, for example
        /// "~Menus.lvMenu.ShowAll".
        /// </summary>
        private static Action Entrada(string entrada)
        {
            // Start runs when Entrada is called, not when the action runs. The tests call Entrada
            // before they seed rows through Sige3AppBase.Database.
            TestApp.Start();
            // GetEntrada's result is invoked with no target and no arguments. If the string
            // matches no entry, the failure shows only when Ecras.Correr runs the action.
            return () => MenuGestor.GetEntrada(entrada).Invoke(null, null);
        }

        /// <summary>Clicks the list's Novo (from its own window's loop: the record opens modally).</summary>
        private static Ecras.Passo NovoNa<Lv>() where Lv : ListViewer
        {
            // Picks the first tool item whose text equals the localised Novo resource. First
            // throws if the list's toolbar has no such item.
            return Ecras.Em<Lv>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Novo).PerformClick()));
        }

        /// <summary>Fills the record (preencher) and clicks its OK.</summary>
        private static Ecras.Passo Gravar<Iv>(Action<Iv> preencher) where Iv : ItemViewer
        {
            return Ecras.Em<Iv>(iv =>
            {
                preencher(iv);
                // Raises validation on the form's children before OK, so the values set in
                // preencher go through the controls' validating handlers before the click.
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            });
        }

        /// <summary>Reads the list's rows, then closes it.</summary>
        private static Ecras.Passo Ler<Lv, T>(List<T> linhas) where Lv : ListViewer
        {
            // The Cast to T throws if the list holds rows of another type. Rows are added to the
            // caller's list, so a list passed twice keeps both runs' rows.
            return Ecras.Em<Lv>(lv => { linhas.AddRange(lv.List.Cast<T>()); Ecras.Fechar(lv); });
        }

        private static void Escolher(ComboBox cb, long id)
        {
            // Chooses the item that is an IDBEntityBase with this ID. First throws if the combo
            // doesn't offer the seeded record, so the test fails at this step.
            cb.SelectedItem = cb.Items.Cast<object>().First(o => o is IDBEntityBase && ((IDBEntityBase)o).ID == id);
        }

        /// <summary>J263: Refeições > Menus: a menu made with Novo is offered by Copiar Agenda and given an agenda in Agenda Menus.</summary>
        [Fact]
        public void J263_MenuFeitoNoMenuEOferecidoPeloCopiarAgenda()
        {
            // Entrada comes first so the app is started before the product is inserted.
            var abrir = Entrada("~Menus.lvMenu.ShowAll");
            // The product that the new menu is made for; its ID is chosen in the record's
            // cmbProduto.
            var produto = new Produto(Sige3AppBase.Database) { Codigo = Novo("M"), Descricao = Novo("Menu "), Tipo = ProdutoTipos.Prolongamento };
            Assert.True(produto.Insert() > 0);
            var menus = new List<Menu>();
            // One run: open the list, click Novo, pick the product in the record and confirm, then
            // read the list's rows after the save.
            Ecras.Correr(abrir, NovoNa<lvMenu>(), Gravar<ivMenu>(iv => Escolher(Ecras.Campo<ComboBox>(iv, "cmbProduto"), produto.ID)), Ler<lvMenu, Menu>(menus));
            // The product is new on this run, so exactly one menu refers to it; Single throws on
            // zero or two.
            var menu = menus.Single(m => m.refProduto == produto.ID);

            List<Menu> oferecidos = null;
            // Opens Copiar Agenda only to read what its menu combo offers, then closes it without
            // copying.
            Ecras.Correr(Entrada("~Menus.frmAddMenuDatas.Run"), Ecras.Em<frmAddMenuDatas>(f =>
            {
                oferecidos = ((IEnumerable)Ecras.Campo<ComboBox>(f, "cbMenu").DataSource).Cast<Menu>().ToList();
                Ecras.Fechar(f);
            }));
            Assert.Contains(oferecidos, m => m.ID == menu.ID);

            // Refeições > Agenda Menus: the menu's agenda for a period, made with Novo.
            var periodo = new QuabeLor.Business.Produtos.Refeicoes.Periodo(Sige3AppBase.Database) { Nome = Novo("Almoço ") };
            Assert.True(periodo.Insert() > 0);
            var agendas = new List<MenuAgenda>();
            // The agenda record needs both combos set: the menu just made and the new period.
            Ecras.Correr(Entrada("~Menus.lvMenuAgendas.ShowAll"), NovoNa<lvMenuAgendas>(), Gravar<ivMenuAgendas>(iv =>
            {
                Escolher(Ecras.Campo<ComboBox>(iv, "cbMenu"), menu.ID);
                Escolher(Ecras.Campo<ComboBox>(iv, "cbPeriodo"), periodo.ID);
            }), Ler<lvMenuAgendas, MenuAgenda>(agendas));
            Assert.Contains(agendas, a => a.refMenu == menu.ID && a.refPeriodo == periodo.ID);
        }

        /// <summary>J217: Postos > Pagina POS: a page made with Novo is offered to the posto by its PaginaPOS.</summary>
        [Fact]
        public void J217_PaginaFeitaNoMenuEOferecidaAoPosto()
        {
            // The page is named from Novo so it can be found by name afterwards.
            var abrir = Entrada("~Postos.POS.lvPOSPagina.ShowAll");
            string nome = Novo("Bar ");
            var paginas = new List<POSPagina>();
            Ecras.Correr(abrir, NovoNa<lvPOSPagina>(), Gravar<ivPOSPagina>(iv =>
            {
                Ecras.Campo<TextBox>(iv, "tbNome").Text = nome;
                Ecras.Campo<TextBox>(iv, "tbTextoBotao").Text = "Bar";
            }), Ler<lvPOSPagina, POSPagina>(paginas));
            var pagina = paginas.Single(p => p.Nome == nome);

            List<object> oferecidas = null;
            // Opens this machine's posto's page chooser and takes its Result2 as the pages
            // offered, before closing it.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Postos.frmPostoPOSPaginas.Run(TestApp.PostoDestaMaquina()), Ecras.Em<MioGridChoose>(g =>
            {
                oferecidas = g.Result2;
                Ecras.Fechar(g);
            }));
            Assert.Contains(oferecidas.Cast<POSPagina>(), p => p.ID == pagina.ID);
        }

        /// <summary>J265: Refeições > Refeicao Regras: a rule made with Novo is stored and listed for the agendas.</summary>
        [Fact]
        public void J265_RegraFeitaNoMenu()
        {
            var abrir = Entrada("~Refeicoes.Regras.lvRefeicaoRegras.ShowAll");
            string nome = Novo("Regra ");
            var regras = new List<RefeicaoRegra>();
            // The only field filled is txtNome; the rule's other values are whatever the record
            // starts with.
            Ecras.Correr(abrir, NovoNa<lvRefeicaoRegras>(), Gravar<ivRefeicaoRegras>(iv => Ecras.Campo<TextBox>(iv, "txtNome").Text = nome), Ler<lvRefeicaoRegras, RefeicaoRegra>(regras));
            Assert.Contains(regras, r => r.Nome == nome);
            // The list alone could show an unsaved object, so a fresh SelectAll from the database
            // confirms the rule was stored.
            Assert.Contains(RefeicaoRegraList.SelectAll(Sige3AppBase.Database), r => r.Nome == nome);
        }

        /// <summary>J267: Refeições > Agenda Take Away: an agenda made with Novo, sold at a posto, is stored with it and its dates;
        /// one with no posto is refused and not stored.</summary>
        [Fact]
        public void J267_AgendaTakeAwayFeitaNoMenu()
        {
            var abrir = Entrada("~TakeAways.lvTakeAwayAgenda.ShowAll");
            var posto = TestApp.PostoDestaMaquina();
            // Snapshot of the agendas before the test, so new ones are told apart by ID.
            var antes = new TakeawayAgendaList();
            antes.SelectAll();
            var agendas = new List<TakeawayAgenda>();
            // First run with nothing chosen. After OK a message box appears; its form type is
            // found by reflection as MessageBox's non-public nested MessageBoxForm, and the step
            // closes it. Then the record that stayed open is closed and the list is read.
            Ecras.Correr(abrir, NovoNa<lvTakeAwayAgenda>(), Gravar<ivTakeAwayAgenda>(iv => { }),
                new Ecras.Passo { Tipo = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic), Acao = c => ((Form)c).Close() },
                Ecras.Em<ivTakeAwayAgenda>(iv => Ecras.Fechar(iv)), Ler<lvTakeAwayAgenda, TakeawayAgenda>(agendas));
            // Every row read was already there before, so the agenda with no posto was not stored.
            Assert.DoesNotContain(agendas, a => !antes.Exists(x => x.ID == a.ID));
            // A second run of the list, this time with a posto and dates.
            abrir = Entrada("~TakeAways.lvTakeAwayAgenda.ShowAll");
            Ecras.Correr(abrir, NovoNa<lvTakeAwayAgenda>(), Gravar<ivTakeAwayAgenda>(iv =>
            {
                var disponiveis = Ecras.Campo<ListBox>(Ecras.Campo<MioListBoxChoose>(iv, "lb"), "lbDisponiveis");
                // Selects this machine's posto among the available ones. The next line clicks the
                // first button of the chooser's botoes panel so the posto is taken for the agenda.
                disponiveis.SelectedItem = disponiveis.Items.Cast<TakeawayPostos>().Single(p => p.ID == posto.ID);
                ((Button)Ecras.Campo<FlowLayoutPanel>(Ecras.Campo<MioListBoxChoose>(iv, "lb"), "botoes").Controls[0]).PerformClick();
                Ecras.Campo<DateTimePicker>(iv, "dpInicio").Value = new DateTime(2026, 12, 15);
                Ecras.Campo<DateTimePicker>(iv, "dpFim").Value = new DateTime(2026, 12, 20);
            }), Ler<lvTakeAwayAgenda, TakeawayAgenda>(agendas));
            // The first run stored nothing, so exactly one row is new.
            var nova = agendas.Single(a => !antes.Exists(x => x.ID == a.ID));
            // Only the Date parts are compared, so the pickers' time of day doesn't matter.
            Assert.Equal(new[] { new DateTime(2026, 12, 15), new DateTime(2026, 12, 20) }, new[] { nova.DataInicio.Date, nova.DataFim.Date });
            var postos = new TakeawayAgendaPostoList(Sige3AppBase.Database);
            postos.SelectByTakeawayAgenda(nova.ID);
            // The agenda's posto links hold this posto and no other.
            Assert.Equal(new[] { posto.ID }, postos.Select(p => p.refPosto));
        }
        /// <summary>J286: Financeiro > Transacoes REAP: the deposits the scheduler recorded in the last 7 days.</summary>
        [Fact]
        public void J286_TransaccoesREAPDoMenu()
        {
            // The entry that lists the last 7 days of REAP transactions.
            var abrir = Entrada("~REAP.lvREAPTransaction.ShowLast7Dias");
            var rvm = new REAPRVM(Sige3AppBase.Database) { Nome = Novo("RVM ") };
            Assert.True(rvm.Insert() > 0);
            // Dated one minute before now, so it falls inside the last-7-days window the list
            // shows.
            var t = new REAPTransaction(Sige3AppBase.Database) { Data = DateTime.Now.AddMinutes(-1), refREAPRVM = rvm.ID, Valor = 0.10m, TransactionStatus = REAPTransactionStatus.TransactionOK };
            Assert.True(t.Insert() > 0);
            var linhas = new List<REAPTransaction>();
            Ecras.Correr(abrir, Ler<QuabeLor.SIGE3.Gestor.REAP.lvREAPTransaction, REAPTransaction>(linhas));
            // The row's RVMNome must be the name of the RVM the transaction refers to.
            Assert.Equal(rvm.Nome, linhas.Single(x => x.ID == t.ID).RVMNome);
        }

        /// <summary>J305: Sistema > Imagens > Novo stores the picture and the name that the record shows.</summary>
        [Fact]
        public void J305_ImagemFeitaNoMenu()
        {
            // The name ends in ".png" and is the one the record shows for the picture.
            var abrir = Entrada("~Gestão_Imagens.lvImagens.ShowAll");
            string nome = Novo("Logo ") + ".png";
            var linhas = new List<QuabeLor.Business.Images.Imagem>();
            Ecras.Correr(abrir, NovoNa<QuabeLor.SIGE3.Gestor.Gestão_Imagens.lvImagens>(), Gravar<QuabeLor.SIGE3.Gestor.Gestão_Imagens.ivImagens>(iv =>
            {
                // A blank 5 by 3 bitmap, so its size can be checked after it is stored and read
                // back.
                Ecras.Campo<ucFileFoto>(iv, "ucFileFoto1").Imagem = new System.Drawing.Bitmap(5, 3);
                Ecras.Campo<ucFileFoto>(iv, "ucFileFoto1").Nome = nome;
            }), Ler<QuabeLor.SIGE3.Gestor.Gestão_Imagens.lvImagens, QuabeLor.Business.Images.Imagem>(linhas));
            // GetImagem rebuilds the picture from what was stored; a 5 by 3 size shows the picture
            // itself was kept.
            Assert.Equal(new System.Drawing.Size(5, 3), linhas.Single(i => i.Nome == nome).GetImagem().Size);
        }

        /// <summary>J075: Importações > Importacao horarios GPUntis: the folder, three periods, the only class paired
        /// (Acrescentar: pairing the last class threw in the combos' rebinding) and Seguinte imports its Tuesday lesson
        /// on Tuesday, at its period.</summary>
        [Fact]
        public void J075_ImportacaoGPUntisDoMenu()
        {
            var abrir = Entrada("QuabeLor.Partners.GPUntis.GPU.ShowImport");
            // The first 5 hex digits of a Guid, used both in the files' folder and in the class
            // name.
            string k = Novo("").Substring(0, 5);
            // Ticks % 99999 is 0 to 99998, so the number passed is 500000 to 599998.
            string pasta = QuabeLor.Tests.Partners.GpUntisTests.Ficheiros(k, 500000 + DateTime.Now.Ticks % 99999);
            // The class belongs to the last active school year, so it appears among the SIGE
            // classes the wizard pairs.
            var turma = new QuabeLor.Business.Turmas.Turma(Sige3AppBase.Database) { Nome = "9.º GPU " + k, refAnoLectivo = QuabeLor.Business.NotasFaltas.AnoLectivo.GetLastActivo().ID };
            Assert.True(turma.Insert() > 0);
            Ecras.Correr(abrir, Ecras.Em<QuabeLor.Partners.DCS.frmImportGPUntis>(f =>
            {
                var w = Ecras.Campo<QuabeLor.Forms.Wizard.MioWizard>(f, "mioWizard1");
                // The first page takes the version and the folder; each Next moves to the next
                // page.
                Ecras.Campo<ComboBox>(f, "cmbVersao").SelectedIndex = 0;
                Ecras.Campo<TextBox>(f, "txtFolder").Text = pasta;
                w.Next();
                Ecras.Campo<TextBox>(f, "txtInc").Text = "50";
                // Three clicks add three periods.
                for (int i = 0; i < 3; i++)
                    Ecras.Campo<Button>(f, "btnAddTempo").PerformClick();
                w.Next();
                Ecras.Campo<ComboBox>(f, "cmbTurmasGpu").SelectedIndex = 0;
                // Finds the new class's position in the wizard's ListaSige field; FindIndex
                // returns -1 if it is absent.
                Ecras.Campo<ComboBox>(f, "cmbTurmasSIGE").SelectedIndex = Ecras.Campo<QuabeLor.Business.Turmas.TurmaList>(f, "ListaSige").FindIndex(t => t.ID == turma.ID);
                Ecras.Campo<Button>(f, "bntAdd").PerformClick();
                // This Next runs the import with the one pairing added by bntAdd.
                w.Next();
                Ecras.Fechar(f);
            }));
            System.IO.Directory.Delete(pasta, true);
            // The class is new on this run, so exactly one timetable entry must have been imported
            // for it.
            var h = QuabeLor.Business.Utilizadores.Horarios.HorarioList.GetByTurma(turma).Single();
            Assert.Equal(QuabeLor.Types.Enums2.DiasSemana.Terca, h.DiaDaSemana);
            // Start and end are formatted as HH:mm and joined, so one assertion checks both.
            Assert.Equal("09:40-10:30", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
        }

        /// <summary>J266: Refeições > Adicionar Remover Refeitorios Serie: the wizard's Atribuir gives the canteen chosen to the user chosen.</summary>
        [Fact]
        public void J266_RefeitoriosEmSerieDoMenu()
        {
            // The wizard's entry string; the canteen and user are inserted after it.
            var entrada = Entrada("~Refeicoes.RefeitoriosSerie.frmAddRefeitorioSerieWizard.Run");
            var cantina = new QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio(Sige3AppBase.Database) { Nome = Novo("Cantina ") };
            var aluno = new Utilizador(Sige3AppBase.Database) { Nome = Novo("Aluno ") };
            Assert.True(cantina.Insert() > 0 && aluno.Insert() > 0);
            TestApp.ComJanelas(() => Ecras.Correr(entrada, Ecras.Em<QuabeLor.Forms.Wizard.MioWizard>(w =>
            {
                // The second page lists the canteens. ClearSelection runs first so that only the
                // new canteen is selected.
                w.Next();
                var grid = Ecras.Campo<ListViewer>(w.FindForm(), "lvRefeitorios1").Grid;
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((IDBEntityBase)r.DataBoundItem).ID == cantina.ID).Selected = true;
                w.Next();
                var alunos = Ecras.Campo<QuabeLor.Forms.SIGE3.UsersGrid>(Ecras.Campo<QuabeLor.Forms.SIGE3.UserSelector>(w.FindForm(), "userSelector1"), "usersGrid1");
                // The users grid is given a list holding only the new user, so its first row is
                // that user.
                alunos.ShowList(new UtilizadorList(Sige3AppBase.Database) { aluno });
                alunos.Rows[0].Selected = true;
                // This Next does the Atribuir. It is wrapped in Clicar because a message box
                // follows, which the next step closes.
                Ecras.Clicar(w, () => w.Next());
            }), new Ecras.Passo { Tipo = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic), Acao = c => ((Form)c).Close() },
                Ecras.Em<QuabeLor.Forms.Wizard.MioWizard>(w => Ecras.Fechar(w))));
            // The user's canteen links hold exactly the chosen canteen.
            Assert.Equal(new[] { cantina.ID }, QuabeLor.Sige3.Utilizadores.Refeitorios.UtilizadorRefeitorioList.GetByUser(aluno).Select(r => r.refRefeitorio));
        }

        /// <summary>
        /// Flattens a tool strip's items depth first: each item, then everything under its
        /// drop-down. For example, a Mais drop-down holding Vector Bases yields Mais, then Vector
        /// Bases.
        /// </summary>
        private static IEnumerable<ToolStripItem> Itens(ToolStripItemCollection itens)
        {
            return itens.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Itens(((ToolStripDropDownItem)i).DropDownItems) : Enumerable.Empty<ToolStripItem>()));
        }

        /// <summary>J170: the user's record, Mais > Vector Bases, lists the user's vector bases.</summary>
        [Fact]
        public void J170_VectorBasesDoUtilizador()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = new Utilizador(db) { Codigo = Novo("v"), Nome = Novo("Utilizador "), Tipo = UtilizadorTipos.Funcionario };
            Assert.True(u.Insert() > 0);
            // A stored vector for the new user, which the record's Vector Bases grid must list.
            var vector = new UtilizadorVector(db) { refUtilizador = u.ID, Indice = 3, Valor = 2.5m };
            Assert.True(vector.Insert() > 0);
            var linhas = new List<UtilizadorVector>();
            Ecras.Correr(() => ItemViewer.ShowForm(typeof(QuabeLor.SIGE3.Gestor.Utilizadores.ivUtilizadores), u, null, "", false),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.ivUtilizadores>(iv =>
                {
                    // The command sits in a drop-down of a ToolStrip on one of the Ribbon's tabs,
                    // so every tab's strips are flattened and searched by the localised text.
                    var comando = Ecras.Campo<TabControl>(iv, "Ribbon").TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<ToolStrip>())
                        .SelectMany(t => Itens(t.Items)).First(i => i.Text == MioResources.VectorBases);
                    Ecras.Clicar(iv, () => comando.PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.Vectores.ucVectorBases>(uc =>
                {
                    // Each row's first cell holds the UtilizadorVector itself; the cast throws if
                    // it holds anything else.
                    linhas.AddRange(Ecras.Campo<DataGridView>(uc, "grid").Rows.Cast<DataGridViewRow>().Select(r => (UtilizadorVector)r.Cells[0].Value));
                    Ecras.Fechar(uc);
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.ivUtilizadores>(iv => Ecras.Fechar(iv)));
            // The user is new on this run, so only the vector inserted above should be listed.
            Assert.Equal(new[] { vector.ID }, linhas.Select(v => v.ID));
        }

        /// <summary>J170: a user's Vector Bases > Novo stores the value typed in Valor, 7,50.</summary>
        [Fact]
        public void J170_VectorBaseNovoGuardaOValorEscrito()
        {
            TestApp.Start();
            var u = new Utilizador(Sige3AppBase.Database) { Codigo = Novo("v"), Nome = Novo("Utilizador "), Tipo = UtilizadorTipos.Funcionario };
            Assert.True(u.Insert() > 0);
            UtilizadorVector novo = null;
            // Insert returns the vector made by the dialog; novo is read after the run.
            Ecras.Correr(() => novo = QuabeLor.SIGE3.Gestor.Utilizadores.Vectores.frmVectorBase.Insert(u),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Utilizadores.Vectores.ucVectorBase>(uc =>
                {
                    var valor = Ecras.Campo<MioTextBox>(uc, "tbValor");
                    // OnKeyPress is a non-public instance method, so it is reached by reflection.
                    // Invoking it on the MioTextBox runs the box's own key handling as if the keys
                    // were typed, instead of setting Text.
                    var tecla = typeof(TextBox).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // One call per character, with a comma as the decimal separator.
                    foreach (char c in "7,50")
                        tecla.Invoke(valor, new object[] { new KeyPressEventArgs(c) });
                    Ecras.Campo<Button>(uc.FindForm(), "botOk").PerformClick();
                }));
            // Reads the vector back by ID from the database and checks that the typed value was
            // stored as 7.50.
            Assert.Equal(7.50m, new UtilizadorVectorList(Sige3AppBase.Database).GetByID(novo.ID).Valor);
        }
    }
}
