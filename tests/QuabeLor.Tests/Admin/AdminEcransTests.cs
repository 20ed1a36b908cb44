/*
 * Checks that the Gestor's administration lists, reached through MenuGestor entries, load their
 * records from the database. Each test inserts rows with unique names, then either loads a list
 * viewer through Abrir or drives the real screens through Ecras, asserts on what came back, and
 * purges the rows it made. Abrir and NoMenu start TestApp themselves, so a test that calls one of
 * them first needs no start of its own. The security test swaps the signed-in operator and puts
 * the previous one back in a finally block, so later tests see the same operator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Agenda;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Feriados;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.MultiLanguage;
using QuabeLor.Business.PortalInformacao;
using QuabeLor.Business.ProfileActions;
using QuabeLor.Business.Profiles;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Business.SectorEquitracs;
using QuabeLor.Emails;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Admin
{
    /// <summary>
    /// The Gestor's administration screens: each list is loaded from MariaDB as its menu entry loads it.
    /// </summary>
    public class AdminEcransTests
    {
        /// <summary>
        /// Sets the viewer's list method, refreshes it and returns its items as a typed array. Cast
        /// throws InvalidCastException if any item is not a T, so a list that loads the wrong kind
        /// of record fails here.
        /// </summary>
        private static T[] Abrir<T>(ListViewer lv, Func<IEnumerable> lista)
        {
            TestApp.Start();
            lv.SetListMethod(lista);
            // Refresh comes after SetListMethod so the list is loaded through the method just
            // given.
            lv.Refresh();
            return lv.List.Cast<T>().ToArray();
        }

        /// <summary>
        /// Appends the first 8 of the 32 hex digits that the "N" format gives, so Novo("op") yields
        /// "op" followed by 8 hex digits. Rows left by earlier runs then never share the name, and
        /// lookups by name with Single find exactly one row.
        /// </summary>
        private static string Novo(string p)
        {
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Fails the test when GetEntrada returns null for the key, that is, when the menu has no
        /// such entry.
        /// </summary>
        private static void NoMenu(string entrada)
        {
            TestApp.Start();
            Assert.NotNull(MenuGestor.GetEntrada(entrada));
        }

        /// <summary>J287: the operators' list shows the operators but the built-in logins.</summary>
        [Fact]
        public void Operadores()
        {
            TestApp.Start();
            var op = new Operador(Sige3AppBase.Database) { usern = Novo("op") };
            // Insert is expected to return a positive ID; the later lookups match on that ID.
            Assert.True(op.Insert() > 0);
            var lista = Abrir<Operador>(new QuabeLor.SIGE3.Gestor.Config.Operadores.lvOperadores(), () => OperadorList.GetAllRemoveMaster());
            // Single also proves the operator appears once, not that the list merely contains it.
            Assert.Equal(op.usern, lista.Single(o => o.ID == op.ID).usern);
            op.Purge();
        }

        /// <summary>
        /// J288: the languages' list of the menu, with the language the installation starts with (the code's Português),
        /// whose regional settings its Regional command sets.
        /// </summary>
        [Fact]
        public void Idiomas()
        {
            NoMenu("~Config.Operadores.Language.lvLanguages.ShowAll");
            // A made-up culture tag makes the inserted row easy to tell apart from the installed
            // languages.
            var l = new Language { Nome = Novo("Idioma "), Sigla = "xx-XX" };
            Assert.True(l.Insert() > 0);
            var lista = Abrir<Language>(new QuabeLor.SIGE3.Gestor.Config.Operadores.Language.lvLanguages(), ListViewer.GetAll<LanguageList>);
            Assert.Equal("xx-XX", lista.Single(x => x.ID == l.ID).Sigla);
            l.Purge();

            // The installed "pt" row must already exist exactly once, or Single throws before any
            // screen opens.
            Language pt = lista.Single(x => x.Sigla == "pt");
            Assert.Equal("Português", pt.Nome);
            // The steps follow the screens in the order they are expected to appear: the
            // languages' list, the Regional editor it opens, and the list again, which is then
            // closed.
            Ecras.Correr(() => MenuGestor.GetEntrada("~Config.Operadores.Language.lvLanguages.ShowAll").Invoke(null, null),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Operadores.Language.lvLanguages>(lv =>
                {
                    // Making a cell of the pt row current selects that row, so the Regional
                    // command acts on Português and not on the first row.
                    lv.Grid.CurrentCell = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((Language)r.DataBoundItem).ID == pt.ID).Cells["Nome"];
                    // The button is found by its resource text; First throws if the toolbar has no
                    // such item.
                    var regional = lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Regional);
                    Ecras.Clicar(lv, () => regional.PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Operadores.Language.Regional.ivRegional>(iv =>
                {
                    // Comma as decimal symbol and a space as group symbol, which the assertions
                    // below read back.
                    Ecras.Campo<TextBox>(iv, "txtNumDec").Text = ",";
                    Ecras.Campo<TextBox>(iv, "txtNumGrupo").Text = " ";
                    // WinForms bindings push typed values to their source on validation, so
                    // validating before Ok makes the editor save the text just typed.
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Operadores.Language.lvLanguages>(lv => Ecras.Fechar(lv)));
            // Read after the screens close; a non-zero ID shows the regional settings were stored
            // as a row.
            LanguageRegional regionais = pt.Regional;
            Assert.NotEqual(0, regionais.ID);
            Assert.Equal(",", regionais.DecimalSymbol);
            Assert.Equal(" ", regionais.GroupSymbol);
            // Removes the regional row that the screen created.
            regionais.Purge();
        }

        /// <summary>
        /// J289: the security profiles' list of the menu. The rights tree offers the actions of SecurityNS.Securities, each
        /// under its group; a profile is given one there, and an operator of the profile sees only its menu entries.
        /// </summary>
        [Fact]
        public void PerfisDeSeguranca()
        {
            NoMenu("Quabelor.SIGE3.Gestor.lvProfile.ShowAll");
            var p = new Profile(Sige3AppBase.Database) { Nome = Novo("Perfil ") };
            Assert.True(p.Insert() > 0);
            var lista = Abrir<Profile>(new Quabelor.SIGE3.Gestor.lvProfile(), ListViewer.GetAll<ProfileList>);
            Assert.Contains(lista, x => x.ID == p.ID && x.Nome == p.Nome);

            // Each group of the tree (a nested class) and each action (its properties) is there, under its group.
            var grupos = new List<Type>(typeof(SecurityNS.Securities).GetNestedTypes());
            // grupos grows while it is walked: each group's nested types are appended, and the
            // loop rereads Count on every pass, so it reaches every depth of nesting
            // breadth-first. A foreach would throw on the list being changed.
            for (int i = 0; i < grupos.Count; i++)
            {
                Type g = grupos[i];
                grupos.AddRange(g.GetNestedTypes());
                var grupo = QuabeLor.Business.Actions.Action.GetByName(g.Name);
                Assert.True(grupo != null && grupo.IsGroup, g.Name);
                // A group declared directly in Securities has an empty ParentName; a nested one
                // names the class that declares it.
                Assert.Equal(g.DeclaringType == typeof(SecurityNS.Securities) ? "" : g.DeclaringType.Name, grupo.ParentName);
                foreach (var a in g.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                    Assert.Equal(g.Name, (QuabeLor.Business.Actions.Action.GetByName(a.Name) ?? new QuabeLor.Business.Actions.Action()).ParentName);
            }

            // The profile's Acções, "Alterar acções de segurança": the tasks' action (Sistema > Scheduler) checked and saved.
            Ecras.Correr(() => Quabelor.SIGE3.Gestor.tvAction.ShowSelect(p), Ecras.Em<Quabelor.SIGE3.Gestor.tvAction>(tv =>
            {
                var sistema = Ecras.Campo<TreeView>(tv, "tree").Nodes.Cast<TreeNode>().Single(n => n.Text == "Sistema");
                // Only the child is checked; the assertion below expects its group to be saved
                // with it.
                sistema.Nodes.Cast<TreeNode>().Single(n => n.Text == "Scheduler").Checked = true;
                var salvar = (Button)Ecras.Campo<Control>(tv, "ButtonPanel").Controls.Cast<Control>().Single(c => c.Text == QuabeLor.Strings.MioResources.Salvar);
                Ecras.Clicar(tv, () => salvar.PerformClick());
            }));
            var dadas = ProfileActionList.GetByProfile(p);
            // Sorted so the check does not depend on the order in which the rights were saved.
            Assert.Equal(new[] { "Scheduler", "Sistema" }, dadas.Select(a => a.ActionName).OrderBy(n => n).ToArray());

            // An operator given the profile (frmOperadorProfile) and signed in sees the entry of Tarefas, not the others'.
            var op = new Operador(Sige3AppBase.Database) { usern = Novo("op") };
            Assert.True(op.Insert() > 0);
            op.SetProfiles(new ProfileList(Sige3AppBase.Database) { p });
            // Builds an AppGestor without running any constructor, so its fields hold default
            // values; it is used only to call CheckSecurity.
            var gestor = (AppGestor)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(AppGestor));
            // Kept so the finally block can put back whoever was signed in before.
            var antes = QuabeLor.Applications.MioApplicationBase.Info.Operator;
            var vistas = new List<string>();
            // From here on, CheckSecurity answers for the new operator, who has only the test
            // profile.
            MioApplication.SetOperador2(op);
            try
            {
                // Each row of Itens holds an entry name in column 1 and the key of its action in
                // column 2. An entry counts as seen when it has no action or its View right is not
                // disabled.
                for (int i = 0; i < MenuGestor.Itens.GetLength(0); i++)
                {
                    string accao = MenuGestor.GetActionName(MenuGestor.Itens[i, 2]);
                    if (accao == null || !gestor.CheckSecurity(QuabeLor.Types.Enums.ActionType.View, accao).IsDisabled)
                        vistas.Add(MenuGestor.Itens[i, 1]);
                }
                // The record of a task's Periodicidades (no action of its own, as the menu's entries without one) saves.
                using (var lp = new QuabeLor.SIGE3.Gestor.Schedule.lvSchedulePeriodicity())
                using (var ip = lp.CreateEditor(new SchedulePeriodicity()))
                    Assert.True(gestor.CheckSecurity(QuabeLor.Types.Enums.ActionType.SAVE, ip.Action.ActionName).Ok);
            }
            finally
            {
                // Runs even when an assertion above throws, so a failure here leaves no other test
                // signed in as the test operator.
                QuabeLor.Applications.MioApplicationBase.Info.Operator = antes;
            }
            Assert.Contains("@Tarefas", vistas);
            Assert.DoesNotContain("@Idiomas", vistas);
            Assert.DoesNotContain("@PerfisSeguranca", vistas);
            // An operator with no profile is not held back.
            Assert.True(gestor.CheckSecurity(QuabeLor.Types.Enums.ActionType.View, "OpcoesRegIdioma").Ok);

            // Rows that point at the profile or the operator go first, then the operator and the
            // profile themselves.
            foreach (var a in dadas) a.Purge();
            var ligacoes = new OperadorProfileList(Sige3AppBase.Database);
            ligacoes.SelectByOperador(op.ID);
            foreach (var l in ligacoes) l.Purge();
            op.Purge();
            p.Purge();
            // Novo: the new profile's record shows its name box, and the profile keeps the name typed there.
            string nome = Novo("Perfil ");
            bool inteiro = false;
            QuabeLor.Tests.Forms.Ecras.Correr(() => new Quabelor.SIGE3.Gestor.lvProfile().NewItem(new Profile(Sige3AppBase.Database)),
                QuabeLor.Tests.Forms.Ecras.Em<Quabelor.SIGE3.Gestor.ivProfile>(iv =>
                {
                    var caixa = QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtNome");
                    inteiro = QuabeLor.Tests.Forms.JanelasTests.Inteiro(caixa);
                    caixa.Text = nome;
                    iv.FindForm().ValidateChildren();
                    QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                }));
            // Checked after the screens close, since the value was captured inside the step.
            Assert.True(inteiro);
            var criado = new ProfileList(Sige3AppBase.Database);
            criado.SelectAll();
            // The unique name finds the one profile this step created, which Single then purges.
            criado.Cast<Profile>().Single(x => x.Nome == nome).Purge();
        }

        /// <summary>J289: a group's right set in a profile's tree reaches the actions that its Acções just gave the profile.</summary>
        [Fact]
        public void PerfilGrupoChegaAsAccoesAcrescentadas()
        {
            TestApp.Start();
            // A custom profile whose rights the tree below changes.
            var p = new Profile(Sige3AppBase.Database) { Nome = Novo("Perfil "), CustomProfile = true };
            Assert.True(p.Insert() > 0);
            var tv = new Quabelor.SIGE3.Gestor.tvProfileAction(p);
            // ItemChanged is not public, so it is reached by reflection. GetMethod returns null if
            // no such instance method exists, and the Invoke calls then throw.
            var metodo = typeof(Quabelor.SIGE3.Gestor.tvProfileAction).GetMethod("ItemChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The first call gives the profile the Sistema group's right before any of its actions
            // is added.
            metodo.Invoke(tv, new object[] { new ProfileAction(Sige3AppBase.Database) { ActionName = "Sistema", refProfile = p.ID } });
            Ecras.Correr(() => tv.ShowActions(p), Ecras.Em<Quabelor.SIGE3.Gestor.tvAction>(t =>
            {
                // Scheduler is added under Sistema after the group's right was set.
                Ecras.Campo<TreeView>(t, "tree").Nodes.Cast<TreeNode>().Single(n => n.Text == "Sistema").Nodes.Cast<TreeNode>().Single(n => n.Text == "Scheduler").Checked = true;
                Ecras.Clicar(t, () => ((Button)Ecras.Campo<Control>(t, "ButtonPanel").Controls.Cast<Control>().Single(c => c.Text == QuabeLor.Strings.MioResources.Salvar)).PerformClick());
            }));
            var sistema = ProfileActionList.GetByActionName("Sistema", p.ID);
            // A CanRun of 10 on the group is the value looked for on the child below.
            sistema.CanRun = 10;
            metodo.Invoke(tv, new object[] { sistema });
            // The group's new CanRun reached Scheduler, the action added after the group's first
            // change.
            Assert.Equal(10, ProfileActionList.GetByActionName("Scheduler", p.ID).CanRun);
            foreach (var a in ProfileActionList.GetByProfile(p)) a.Purge();
            p.Purge();
        }

        /// <summary>J293: the entities' list of the menu shows the main one; its database password is kept ciphered, once.</summary>
        [Fact]
        public void EntidadesEPalavraPasseCifrada()
        {
            TestApp.Start();
            NoMenu("~Entidades.lvEntidade.ShowAll");
            var e = new QuabeLor.Business.Entidades.Entidade { Nome = Novo("Escola "), Principal = true, Server = "127.0.0.1", Password = "segredo" };
            // The first call must replace the plain password with a ciphered one.
            e.CheckEncript();
            string cifrada = e.Password;
            Assert.NotEqual("segredo", cifrada);
            // A second call must leave an already ciphered password as it is, so saving twice
            // never ciphers twice.
            e.CheckEncript();
            Assert.Equal(cifrada, e.Password);
            // Deciphering with the application's Ppass and the same fixed parameters gives back
            // the password that was typed.
            Assert.Equal("segredo", SecurityRGPD.DecryptData(cifrada, TestApp.Instance.Ppass, "<passphrase>", "SHA1", 2, 256));
            Assert.True(e.Insert() > 0);
            var lista = Abrir<QuabeLor.Business.Entidades.Entidade>(new QuabeLor.SIGE3.Gestor.Entidades.lvEntidade(), ListViewer.GetAll<QuabeLor.Business.Entidades.EntidadeList>);
            var lida = lista.Single(x => x.ID == e.ID);
            Assert.True(lida.Principal);
            // The password is stored and read back still ciphered, unchanged by the round trip.
            Assert.Equal(cifrada, lida.Password);
            e.Purge();
        }

        /// <summary>J293: the Equitrac sectors' list of the menu.</summary>
        [Fact]
        public void SectoresEquitrac()
        {
            NoMenu("~Entidades.lvSectorEquitrac.ShowAll");
            // The server name is what the list must return for this row.
            var s = new SectorEquitrac { Nome = Novo("Sector "), Server = "localhost" };
            Assert.True(s.Insert() > 0);
            var lista = Abrir<SectorEquitrac>(new QuabeLor.SIGE3.Gestor.Entidades.lvSectorEquitrac(), ListViewer.GetAll<SectorEquitracList>);
            Assert.Equal("localhost", lista.Single(x => x.ID == s.ID).Server);
            s.Purge();
        }

        /// <summary>J294: the districts' list that a municipality's record opens.</summary>
        [Fact]
        public void Distritos()
        {
            TestApp.Start();
            var d = new Distrito(Sige3AppBase.Database) { Descricao = Novo("Distrito ") };
            Assert.True(d.Insert() > 0);
            // This list is opened from a municipality's record, so no menu entry is checked first.
            var lista = Abrir<Distrito>(new QuabeLor.SIGE3.Gestor.Distritos.lvDistritos(), ListViewer.GetAll<DistritoList>);
            Assert.Contains(lista, x => x.ID == d.ID && x.Descricao == d.Descricao);
            d.Purge();
        }

        /// <summary>J295: the municipalities' list of the menu.</summary>
        [Fact]
        public void Concelhos()
        {
            NoMenu("~Concelhos.lvConcelho.ShowAll");
            var c = new Concelho(Sige3AppBase.Database) { Descricao = Novo("Concelho ") };
            Assert.True(c.Insert() > 0);
            var lista = Abrir<Concelho>(new QuabeLor.SIGE3.Gestor.Concelhos.lvConcelho(), ListViewer.GetAll<ConcelhoList>);
            Assert.Contains(lista, x => x.ID == c.ID && x.Descricao == c.Descricao);
            c.Purge();
        }

        /// <summary>J296: the holidays' list of the menu, newest first.</summary>
        [Fact]
        public void FeriadosDoMaisRecente()
        {
            NoMenu("~Config.Feriados.lvFeriado.ShowAll");
            // Thirty years apart, so the order is clear whatever other holidays the table holds.
            var antigo = new Feriado { Nome = Novo("Feriado "), Data = new DateTime(2001, 12, 8) };
            var novo = new Feriado { Nome = Novo("Feriado "), Data = new DateTime(2031, 12, 8) };
            Assert.True(antigo.Insert() > 0 && novo.Insert() > 0);
            var lista = Abrir<Feriado>(new QuabeLor.SIGE3.Gestor.Config.Feriados.lvFeriado(), FeriadoList.SelectAllOrderByDataDesc).ToList();
            // The newer holiday must come before the older one in the list.
            Assert.True(lista.FindIndex(f => f.ID == novo.ID) < lista.FindIndex(f => f.ID == antigo.ID));
            antigo.Purge(); novo.Purge();
        }

        /// <summary>J297: a holiday profile's school breaks, and a new break takes the profile it is added to.</summary>
        [Fact]
        public void PerfisDeFeriasEInterrupcoes()
        {
            TestApp.Start();
            var perfil = new FeriasPerfil { Nome = Novo("Perfil ") };
            Assert.True(perfil.Insert() > 0);
            // A break that spans the turn of the year, tied to the profile by refFeriasPerfil.
            var ferias = new Ferias { Nome = "Natal", refFeriasPerfil = perfil.ID, Inicio = new DateTime(2026, 12, 20), Fim = new DateTime(2027, 1, 2) };
            Assert.True(ferias.Insert() > 0);
            Assert.Contains(Abrir<FeriasPerfil>(new QuabeLor.SIGE3.Gestor.Config.Ferias.Perfis.lvPerfilFerias(), ListViewer.GetAll<FeriasPerfilList>), p => p.ID == perfil.ID);

            // ParentObject ties the viewer to the profile, which the CreateItem check below relies
            // on.
            var lv = new QuabeLor.SIGE3.Gestor.Config.Ferias.lvFerias { ParentObject = perfil };
            // The profile has only this break, so Single both finds it and proves no other break
            // is loaded.
            Assert.Equal("Natal", Abrir<Ferias>(lv, () => perfil.LoadFerias()).Single().Nome);
            // A break created in the viewer already points at the profile set as its parent.
            Assert.Equal(perfil.ID, ((Ferias)lv.CreateItem()).refFeriasPerfil);
            ferias.Purge(); perfil.Purge();
        }

        /// <summary>J298: the AD domains' list of the menu.</summary>
        [Fact]
        public void Dominios()
        {
            NoMenu("~Config.Dominios.lvDominio.ShowAll");
            var d = new Dominio { Nome = Novo("Dominio "), Dominio = "escola.local" };
            Assert.True(d.Insert() > 0);
            var lista = Abrir<Dominio>(new QuabeLor.SIGE3.Gestor.Config.Dominios.lvDominio(), ListViewer.GetAll<DominioList>);
            Assert.Equal("escola.local", lista.Single(x => x.ID == d.ID).Dominio);
            d.Purge();
        }

        /// <summary>J299: the hidden reports' list names each report.</summary>
        [Fact]
        public void RelatoriosEscondidos()
        {
            NoMenu("~Config.lvEscondeRelatorios.ShowAll");
            var r = new Relatorio(Sige3AppBase.Database) { Nome = Novo("Relatorio ") };
            Assert.True(r.Insert() > 0);
            var e = new EscondeRelatorios { refRelatorio = r.ID };
            Assert.True(e.Insert() > 0);
            var lista = Abrir<EscondeRelatorios>(new QuabeLor.SIGE3.Gestor.Config.lvEscondeRelatorios(), ListViewer.GetAll<EscondeRelatoriosList>);
            // NomeRelatorio is filled from the report that refRelatorio names, so it must equal
            // the report's name.
            Assert.Equal(r.Nome, lista.Single(x => x.ID == e.ID).NomeRelatorio);
            // The hiding row goes first, then the report it refers to.
            e.Purge(); r.Purge();
        }

        /// <summary>J300: the e-mail servers' list of the menu.</summary>
        [Fact]
        public void ServidoresDeEmail()
        {
            NoMenu("~Emails.lvConfigEmailServer.ShowAll");
            // Unique sender address, so the row is told apart by DE.
            var s = new ConfigEmailServer { SMTP = "127.0.0.1", DE = Novo("escola") + "@localhost", Porta = 25 };
            Assert.True(s.Insert() > 0);
            var lista = Abrir<ConfigEmailServer>(new QuabeLor.SIGE3.Gestor.Emails.lvConfigEmailServer(), ListViewer.GetAll<ConfigEmailServerList>);
            Assert.Equal(s.DE, lista.Single(x => x.ID == s.ID).DE);
            s.Purge();
        }

        /// <summary>J302: a scheduler task's log, newest first.</summary>
        [Fact]
        public void EventosDeUmaTarefa()
        {
            TestApp.Start();
            var t = new ScheduleTasks(Sige3AppBase.Database) { Nome = Novo("Tarefa "), Chave = "DashBoard" };
            Assert.True(t.Insert() > 0);
            // The two log rows are an hour apart; the later one must come first.
            var a = new ScheduleLog { refScheduleTasks = t.ID, Titulo = "antes", Data = DateTime.Now.AddHours(-1) };
            var b = new ScheduleLog { refScheduleTasks = t.ID, Titulo = "depois", Data = DateTime.Now };
            Assert.True(a.Insert() > 0 && b.Insert() > 0);
            var lista = Abrir<ScheduleLog>(new QuabeLor.SIGE3.Gestor.Schedule.Log.lvScheduleLog(), () => ScheduleLogList.GetByTaskOrderByDataDesc(t));
            // The new task has only these two rows, so the whole list is compared in order.
            Assert.Equal(new[] { "depois", "antes" }, lista.Select(x => x.Titulo).ToArray());
            a.Purge(); b.Purge(); t.Purge();
        }

        /// <summary>J303: each processing agenda lists only the slots of its kind.</summary>
        [Fact]
        public void AgendasDeProcessamentoPorTipo()
        {
            TestApp.Start();
            // Each of the five processing agendas must have its own menu entry.
            foreach (var e in new[] { "Tordelio.lvTordelioAgendas", "TR2000.lvTR2000Agendas", "Multibanco.lvMBAgendas", "Pontos.lvPontosAgendas", "QuiosqueVenda.lvQuiosqueVenda" })
                NoMenu("~Agenda." + e + ".ShowAll");
            // TR2000 slot read at 07:00 and a Multibanco slot at 08:00.
            var tr = new Agendas { Tipo = AgendaTipos.TR2000, HoraLeitura = DateTime.Today.AddHours(7) };
            var mb = new Agendas { Tipo = AgendaTipos.MB, HoraLeitura = DateTime.Today.AddHours(8) };
            Assert.True(tr.Insert() > 0 && mb.Insert() > 0);
            var lista = Abrir<Agendas>(new QuabeLor.SIGE3.Gestor.Agenda.TR2000.lvTR2000Agendas(), () => AgendasList.GetByTipo(AgendaTipos.TR2000));
            // HoraLeituraTM shows the reading time as hours and minutes, so 7 hours past midnight
            // reads "07:00".
            Assert.Contains(lista, x => x.ID == tr.ID && x.HoraLeituraTM == "07:00");
            // The TR2000 list must leave out the slot of another kind.
            Assert.DoesNotContain(lista, x => x.ID == mb.ID);
            tr.Purge(); mb.Purge();
        }

        /// <summary>J303: Novo in each processing agenda's list opens a slot (day 1 of the month) that its Ok saves in that list.</summary>
        [Fact]
        public void AgendaNovaDeCadaLista()
        {
            TestApp.Start();
            foreach (var e in new[] { "Tordelio.lvTordelioAgendas", "TR2000.lvTR2000Agendas", "Multibanco.lvMBAgendas", "Pontos.lvPontosAgendas", "QuiosqueVenda.lvQuiosqueVenda" })
            {
                // Both counts start at -1, so if the steps never run, antes + 1 gives 0, which
                // differs from -1 and fails the assertion.
                int antes = -1, depois = -1;
                // All five lists are handled by the same steps typed on Tordelio.lvAgenda: count,
                // Novo, Ok in the editor, count again and close.
                Ecras.Correr(() => MenuGestor.GetEntrada("~Agenda." + e + ".ShowAll").Invoke(null, null),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Agenda.Tordelio.lvAgenda>(lv =>
                    {
                        antes = lv.List.Count;
                        Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick());
                    }),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Agenda.ivAgenda>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick())),
                    Ecras.Em<QuabeLor.SIGE3.Gestor.Agenda.Tordelio.lvAgenda>(lv => { depois = lv.List.Count; Ecras.Fechar(lv); }));
                // Ok in the editor added exactly one slot to the list that opened it.
                Assert.Equal(antes + 1, depois);
            }
        }

        /// <summary>J304: the portal news list of the menu.</summary>
        [Fact]
        public void NoticiasDoPortal()
        {
            NoMenu("~InfoPortal.lvPortalInformacao.ShowAll");
            var n = new PortalInformacao { Titulo = Novo("Noticia "), Texto = "Aulas", SemValidade = true };
            Assert.True(n.Insert() > 0);
            // The list method selects every notice and returns the loaded list.
            var lista = Abrir<PortalInformacao>(new QuabeLor.SIGE3.Gestor.InfoPortal.lvPortalInformacao(), () => { var l = new PortalInformacaoList(Sige3AppBase.Database); l.SelectAll(); return l; });
            Assert.Equal("Aulas", lista.Single(x => x.ID == n.ID).Texto);
            n.Purge();
        }

        /// <summary>J304: a notice made by the menu list's Novo is saved with the title, text and automatic formatting chosen; the next Novo opens empty.</summary>
        [Fact]
        public void NoticiaNovaGravaOTextoEscrito()
        {
            TestApp.Start();
            string titulo = Novo("Noticia ");
            // Finds the list's Novo button by its resource text; both Novo clicks below use it.
            System.Func<ListViewer, ToolStripItem> novo = lv => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo);
            // Stays null unless the second editor opens, so the final check fails if it never
            // appeared.
            string segundo = null;
            Ecras.Correr(() => MenuGestor.GetEntrada("~InfoPortal.lvPortalInformacao.ShowAll").Invoke(null, null),
                Ecras.Em<QuabeLor.SIGE3.Gestor.InfoPortal.lvPortalInformacao>(lv => Ecras.Clicar(lv, () => novo(lv).PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.InfoPortal.ivPortalInformacao>(iv =>
                {
                    Ecras.Campo<TextBox>(iv, "txtTitulo").Text = titulo;
                    Ecras.Campo<TextBox>(iv, "txtTexto").Text = "Aulas";
                    // The automatic formatting box is checked, and the saved notice must keep it
                    // set.
                    Ecras.Campo<CheckBox>(iv, "chkAutoFormat").Checked = true;
                    // Validation commits the typed text to the notice before Ok saves it.
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.InfoPortal.lvPortalInformacao>(lv => Ecras.Clicar(lv, () => novo(lv).PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.InfoPortal.ivPortalInformacao>(iv => { segundo = Ecras.Campo<TextBox>(iv, "txtTitulo").Text; Ecras.Fechar(iv); }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.InfoPortal.lvPortalInformacao>(lv => Ecras.Fechar(lv)));
            var l = new PortalInformacaoList(Sige3AppBase.Database);
            l.SelectAll();
            // The unique title finds the one notice the screens saved.
            var n = l.Single(x => x.Titulo == titulo);
            Assert.Equal("Aulas", n.Texto);
            Assert.True(n.FormatacaoAutomatica);
            // An empty title shows the second Novo started from a new notice, not the one just
            // saved.
            Assert.Equal("", segundo);
            n.Purge();
        }

        /// <summary>J307: the document requests' list of the menu.</summary>
        [Fact]
        public void PedidosDeDocumentos()
        {
            NoMenu("~Requisicoes.lvRequisicao.ShowAll");
            // DiasDePreparacao of 3 is the value read back from the list.
            var r = new Requisicao { Nome = Novo("Certidao "), Activa = true, DiasDePreparacao = 3, ValidadeInicio = DateTime.Today, ValidadeFim = DateTime.Today.AddDays(30) };
            Assert.True(r.Insert() > 0);
            var lista = Abrir<Requisicao>(new QuabeLor.SIGE3.Gestor.Requisicoes.lvRequisicao(), ListViewer.GetAll<RequisicaoList>);
            Assert.Equal(3, lista.Single(x => x.ID == r.ID).DiasDePreparacao);
            r.Purge();
        }

        /// <summary>J308: the bug report offers the registered applications.</summary>
        [Fact]
        public void ComunicarErroOfereceAsAplicacoes()
        {
            TestApp.Start();
            using (var f = new QuabeLor.SIGE3.Gestor.BugReport.frmBugReport())
            {
                // Searches all nested controls; Single throws unless exactly one is named so, and
                // the as cast gives null if it is not a ComboBox.
                var cmb = f.Controls.Find("cmbAplicacao", true).Single() as System.Windows.Forms.ComboBox;
                var aplicacoes = new QuabeLor.Business.Config.Aplicacoes.AplicacaoList();
                aplicacoes.SelectAll();
                // The combo box offers as many items as there are applications stored.
                Assert.Equal(aplicacoes.Count, cmb.Items.Count);
            }
        }

        /// <summary>J305: the images of a kind, or of every kind; an image's record shows the picture.</summary>
        [Fact]
        public void ImagensPorTipo()
        {
            TestApp.Start();
            // A 4 by 3 bitmap, whose size the record's picture must match; the portal image has
            // none.
            var foto = new QuabeLor.Business.Images.Imagem { Nome = Novo("Foto "), Tipo = QuabeLor.Types.Enums2.ImageTipos.Foto, Image = new System.Drawing.Bitmap(4, 3) };
            var portal = new QuabeLor.Business.Images.Imagem { Nome = Novo("Portal "), Tipo = QuabeLor.Types.Enums2.ImageTipos.ImagemPortal };
            Assert.True(foto.Insert() > 0 && portal.Insert() > 0);
            // Only images of the Foto kind must load.
            var fotos = Abrir<QuabeLor.Business.Images.Imagem>(new QuabeLor.SIGE3.Gestor.Gestão_Imagens.lvImagens(), () => QuabeLor.Business.Images.ImagemList.GetByTipo(QuabeLor.Types.Enums2.ImageTipos.Foto));
            Assert.Contains(fotos, x => x.ID == foto.ID);
            Assert.DoesNotContain(fotos, x => x.ID == portal.ID);
            var todas = QuabeLor.Business.Images.ImagemList.GetByTipo(QuabeLor.Types.Enums2.ImageTipos.Todos);
            Assert.Contains(todas, x => x.ID == portal.ID);

            using (var iv = new QuabeLor.SIGE3.Gestor.Gestão_Imagens.ivImagens())
            {
                // Setting Item shows the photo as read from the list, not the object inserted
                // above.
                iv.Item = fotos.Single(x => x.ID == foto.ID);
                var uc = (QuabeLor.Forms.NewForms.ucFileFoto)iv.Controls.Find("ucFileFoto1", true).Single();
                // The picture shown has the stored bitmap's 4 by 3 size.
                Assert.Equal(new System.Drawing.Size(4, 3), uc.Imagem.Size);
            }
            foto.Purge(); portal.Purge();
        }
    }
}
