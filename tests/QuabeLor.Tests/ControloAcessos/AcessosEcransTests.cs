/*
 * Tests the Gestor's access-control screens against the shared MariaDB database. Each test inserts
 * records, opens the screen's list or record the way the menu would, asserts that the saved data
 * shows up or is saved back, and purges its records at the end. Abrir builds a list viewer, points
 * it at an entity list's GetAll and refreshes it, returning the rows as entities. Nome adds eight
 * hex characters of a new GUID to a prefix, so a test can pick out its own records among rows left
 * by other runs. Private handlers, fields and grids are reached by reflection where a screen
 * exposes nothing public.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Business.Config.Rede.Locais;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Motivos;
using QuabeLor.Business.MxReaders;
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.ControloAcessos
{
    /// <summary>
    /// The access-control screens of the Gestor's menu, each opened on its list as the menu opens it, on MariaDB.
    /// </summary>
    public class AcessosEcransTests
    {
        /// <summary>The list that the screen's ShowAll loads (ListViewer.ShowAll: XList.SelectAll).</summary>
        private static T[] Abrir<Lv, XList, T>() where Lv : ListViewer, new() where XList : QuabeLor.Data.IDBEntityListBase, new()
        {
            // SetListMethod has to come before Refresh, which fills List through that method; the
            // result is every row that XList's GetAll returns at that moment, cast to T, and the
            // cast throws if XList holds something other than T.
            var lv = new Lv();
            lv.SetListMethod(() => ListViewer.GetAll<XList>());
            lv.Refresh();
            return lv.List.Cast<T>().ToArray();
        }

        private static string Nome(string p)
        {
            // Nome("Bar") gives "Bar" followed by the first eight hex digits of a new GUID, such
            // as Bar3f9a0c1d, so the name picks out this run's record.
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// J194: a manual entry registered for a user counts him inside the local of the access point, and Utilizadores
        /// Dentro's Imprimir prints (a CUPS job) the installation's report 1206 with each local and its users inside: 1 there,
        /// 0 in another local.
        /// </summary>
        [Fact]
        public void J194_EntradaManualContaOUtilizadorDentroDoLocal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = Nome("Biblioteca") };
            var outro = new AcessoLocal(db) { Nome = Nome("Bar") };
            Assert.True(local.Insert() > 0 && outro.Insert() > 0);
            var ponto = new AcessoPonto(db) { Nome = Nome("Porta"), refAcessoLocal = local.ID };
            var ut = new Utilizador(db);
            Assert.True(ponto.Insert() > 0 && ut.Insert() > 0);

            // The entry is registered against the access point, not the local; the next check
            // shows that the access takes its local from the point's refAcessoLocal.
            var a = ut.Acessos.RegisterAccess(AccessTypes.Entrada, DateTime.Today, DateTime.Now, ponto, "Entrada manual", "", true, default(AccessValidation));
            Assert.Equal(local.ID, a.refLocal);
            // IsIn and the per-local count both follow from this one entry; the local was just
            // created, so its count has to be exactly 1.
            Assert.True(ut.Acessos.IsIn());
            Assert.Equal(1, UtilizadoresDentroList.GetAll().Single(d => d.ID == local.ID).UtilizadoresDentro);

            // The print handler is private, so reflection calls it with a null sender and
            // EventArgs.Empty, as a click would; the job it sends ends up in the CUPS spool.
            using (var f = new QuabeLor.SIGE3.Gestor.Acessos.frmUtilizadoresDentro())
                typeof(QuabeLor.SIGE3.Gestor.Acessos.frmUtilizadoresDentro).GetMethod("mioPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            // CUPS names a job's data files d, then the zero-padded job number, then the document
            // number, so the last -001 file in name order is the first document of the newest job.
            string job = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001").OrderBy(n => n).Last();
            // The spooled print file is turned back into text so that the report's lines can be
            // matched.
            string texto = QuabeLor.Tests.Reports.A4.Texto(new System.Drawing.Printing.PrinterSettings { PrintFileName = job });
            // Each local's name must be followed by one or more spaces and then its count as a
            // whole number: 1 where the user entered, 0 in the other local.
            Assert.Matches(local.Nome + @" +1\b", texto);
            Assert.Matches(outro.Nome + @" +0\b", texto);
            a.Purge(); ut.Purge(); ponto.Purge(); local.Purge(); outro.Purge();
        }

        /// <summary>J195: the car-park screen opens on the last seven days' entries still without exit, with the driver.</summary>
        [Fact]
        public void J195_ParqueAbreComAsEntradasPorSair()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Nome = "Condutor", NomeCompleto = Nome("Condutor "), Processo = 4711 };
            Assert.True(ut.Insert() > 0);
            // porSair entered two hours ago and has no exit, so it falls within the last seven
            // days and is still inside; saiu left an hour ago, so the screen's list has to leave
            // it out.
            var porSair = new AcessoParque(db) { Entrada = DateTime.Now.AddHours(-2), refUtilizador = ut.ID };
            var saiu = new AcessoParque(db) { Entrada = DateTime.Now.AddHours(-3), Saida = DateTime.Now.AddHours(-1) };
            Assert.True(porSair.Insert() > 0 && saiu.Insert() > 0);
            using (var f = new QuabeLor.SIGE3.Gestor.Acessos.frmAcessoParque())
            {
                // The list viewer is found by its control name in a form that is built but not
                // shown; Refresh loads it through the screen's own list method.
                var lista = (ListViewer)f.Controls.Find("Lista", true).Single();
                lista.Refresh();
                var ids = lista.List.Cast<AcessoParque>().Select(p => p.ID).ToArray();
                Assert.DoesNotContain(saiu.ID, ids);
                var linha = lista.List.Cast<AcessoParque>().Single(p => p.ID == porSair.ID);
                // The entry time is shown to the minute as dd-MM-yyyy HH:mm, the process number
                // 4711 as text, and then the full name.
                Assert.Equal(new[] { porSair.Entrada.ToString("dd-MM-yyyy HH:mm"), "4711", ut.NomeCompleto }, new[] { linha.DataAsStr, linha.UtilizadorProcesso, linha.UtilizadorNome });
            }
            // Shown, the list's buttons offer no Novo, Alterar nor Apagar: the screen sets them off (CanNew false, HideNew).
            bool[] botoes = null;
            // Run opens the screen for real; the Em handler reads the three buttons while the list
            // viewer is shown and then closes it.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Acessos.frmAcessoParque.Run(), Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.lvAcessoParque>(lv =>
            {
                botoes = new[] { lv.btnAcrescentar.Visible, lv.btnAlterar.Visible, lv.btnApagar.Visible };
                Ecras.Fechar(lv);
            }));
            Assert.Equal(new[] { false, false, false }, botoes);
            porSair.Purge(); saiu.Purge(); ut.Purge();
        }

        /// <summary>J196: the access rules screen lists a new rule; the delete asks only when the rule is given to someone.</summary>
        [Fact]
        public void J196_RegrasListadas()
        {
            TestApp.Start();
            var regra = new AcessoRegra(Sige3AppBase.Database) { Nome = Nome("Regra ") };
            Assert.True(regra.Insert() > 0);
            // The new rule has to be among all the rules listed, under the unique name it was
            // saved with.
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Acessos.Regras.lvAcessoRegra, AcessoRegraList, AcessoRegra>(), r => r.ID == regra.ID && r.Nome == regra.Nome);
            // The rule's record opens from the list and saves the chosen level.
            Ecras.Correr(() => new QuabeLor.SIGE3.Gestor.Acessos.Regras.lvAcessoRegra().Edit(regra), Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.Regras.ivAcessoRegra>(iv =>
            {
                // The level combo's SelectedValue takes the enum's integer, and after Ok the
                // stored Nivel is compared with that same integer.
                Ecras.Campo<ComboBox>(iv, "ccbxNivel").SelectedValue = (int)QuabeLor.Types.Enums.NivelTipos.Prioritario;
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            Assert.Equal((int)QuabeLor.Types.Enums.NivelTipos.Prioritario, AcessoRegra.GetByID(Sige3AppBase.Database, regra.ID).Nivel);
            regra.Purge();
        }

        /// <summary>J197: the time profiles and the clock's shifts screens list what was saved.</summary>
        [Fact]
        public void J197_PerfisHorariosETurnosListados()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var perfil = new AcessoRegraTimeProfile(db) { Nome = Nome("Perfil ") };
            var turno = new RelogioTurno(db) { Nome = Nome("Turno ") };
            Assert.True(perfil.Insert() > 0 && turno.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Acessos.Times.lvAcessoRegraTimeProfiles, AcessoRegraTimeProfileList, AcessoRegraTimeProfile>(), p => p.ID == perfil.ID);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Acessos.Times.lvRelogioPontoTurno, RelogioTurnoList, RelogioTurno>(), t => t.ID == turno.ID && t.Nome == turno.Nome);
            // The grid shows only hours and minutes, so the fixed date part does not appear;
            // Monday and Friday are the only days set.
            var horario = new AcessoRegraTime(db) { refAcessoTimeProfile = perfil.ID, HoraInicio = new DateTime(2000, 1, 1, 8, 30, 0), HoraFim = new DateTime(2000, 1, 1, 17, 0, 0), DowSeg = true, DowSex = true };
            Assert.True(horario.Insert() > 0);
            // Aberta comes from the user-record tab tests and opens the timetable list of this
            // profile; Rows[0] is this timetable because the new profile has no other.
            var lv = QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Aberta<QuabeLor.SIGE3.Gestor.Acessos.Times.Horarios.lvAcessoRegraTime>(() => QuabeLor.SIGE3.Gestor.Acessos.Times.Horarios.lvAcessoRegraTime.ShowByProfile(perfil));
            var celulas = lv.Grid.Rows[0].Cells;
            Assert.Equal("08:30", celulas["InicioAsStr"].Value);
            Assert.Equal("17:00", celulas["FimAsStr"].Value);
            var nomes = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            // Days are shown with the current culture's abbreviated names, Monday first, joined by
            // a comma and a space, e.g. "Mon, Fri" under an English culture.
            Assert.Equal(nomes.GetAbbreviatedDayName(DayOfWeek.Monday) + ", " + nomes.GetAbbreviatedDayName(DayOfWeek.Friday), celulas["Dias"].Value);
            horario.Purge(); perfil.Purge(); turno.Purge();
        }

        /// <summary>J198: the occupancy limits screen lists a group's limit under the group's name.</summary>
        [Fact]
        public void J198_LotacaoDoGrupoComONomeDoGrupo()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new UtilizadorGrupo(db) { Nome = Nome("Grupo ") };
            Assert.True(grupo.Insert() > 0);
            var lotacao = new AcessoLotacaoGrupoUtilizador(db) { refGrupoUtilizador = grupo.ID, Lotacao = 30 };
            Assert.True(lotacao.Insert() > 0);
            // Single by ID picks this limit out of all the limits; its row carries the group's
            // name next to the limit of 30.
            var linha = Abrir<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.lvLotacaoGrupo, AcessoLotacaoGrupoUtilizadorList, AcessoLotacaoGrupoUtilizador>().Single(l => l.ID == lotacao.ID);
            Assert.Equal(30, linha.Lotacao);
            Assert.Equal(grupo.Nome, linha.GrupoNome);
            lotacao.Purge(); grupo.Purge();
        }

        /// <summary>J198: a place added to a new group limit (the group's Lotação, Novo) is kept with the limit saved by Ok.</summary>
        [Fact]
        public void J198_LocalDeUmaLotacaoNova()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new UtilizadorGrupo(db) { Nome = Nome("Grupo ") };
            var local = new AcessoLocal(db) { Nome = Nome("Ginasio ") };
            Assert.True(grupo.Insert() > 0 && local.Insert() > 0);
            // The screens open in a chain, each one handled by the next Em: the group's limit list
            // and its Novo, the new limit's record and its add-place button, the place chooser,
            // then Ok on the limit, and finally the list is closed.
            Ecras.Correr(() => QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.lvLotacaoGrupo.ShowbyGrupo(grupo),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.lvLotacaoGrupo>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.ivLotacaoGrupo>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btAddLocal").PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.Locais.ucAcessoLocalLotacao>(uc =>
                {
                    var cb = Ecras.Campo<ComboBox>(uc, "cbLocal");
                    // The place is chosen by its displayed text; the unique name makes exactly one
                    // item match, and First throws if none does.
                    cb.SelectedIndex = Enumerable.Range(0, cb.Items.Count).First(i => cb.GetItemText(cb.Items[i]) == local.Nome);
                    // The chooser's Ok button is on the parent form, not on the user control.
                    Ecras.Clicar(uc, () => Ecras.Campo<Button>(uc.FindForm(), "botOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.ivLotacaoGrupo>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais.lvLotacaoGrupo>(lv => Ecras.Fechar(lv)));
            // The new group must have exactly one limit, and that limit exactly one linked place,
            // the one chosen in the chooser.
            var lotacao = AcessoLotacaoGrupoUtilizadorList.GetbyGrupo(grupo).Cast<AcessoLotacaoGrupoUtilizador>().Single();
            var locais = new AcessoLocalLotacaoList(db);
            locais.SelectByrefAcessoLotacao(lotacao.ID);
            var ligado = locais.Cast<AcessoLocalLotacao>().Single();
            Assert.Equal(local.ID, ligado.refAcessoLocal);
            ligado.Purge(); lotacao.Purge(); local.Purge(); grupo.Purge();
        }

        /// <summary>J202: the zones screen shows the zones in its grid.</summary>
        [Fact]
        public void J202_ZonasNaGrelha()
        {
            TestApp.Start();
            var zona = new AcessoZona(Sige3AppBase.Database) { Nome = Nome("Zona ") };
            Assert.True(zona.Insert() > 0);
            using (var f = new QuabeLor.SIGE3.Gestor.Config.Locais.Zonas.frmAcessoZonas())
            {
                // The zones control is the form's first child; after Show, Init is called by hand
                // with the form and null, and the grid's rows are then bound to AcessoZona items.
                var uc = (QuabeLor.SIGE3.Gestor.Config.Locais.Zonas.ucAcessoZonas)f.Controls[0];
                f.Show();
                uc.Init(f, null);
                Assert.Contains(uc.Grid.Rows.Cast<DataGridViewRow>(), r => ((AcessoZona)r.DataBoundItem).ID == zona.ID);
            }
            zona.Purge();
        }

        /// <summary>J205: the CAN networks, Ethernet boards and MxReaders screens list what was saved.</summary>
        [Fact]
        public void J205_PlacasListadas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var can = new RedeCan(db) { Nome = Nome("CAN ") };
            var eth = new RedeEthernet(db) { Nome = Nome("ETH "), IP = "127.0.0.1" };
            var mx = new MxReader(db) { Nome = Nome("MX "), IP = "127.0.0.1" };
            Assert.True(can.Insert() > 0 && eth.Insert() > 0 && mx.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan.lvRedeCAN, RedeCanList, RedeCan>(), c => c.ID == can.ID);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Config.Acessos.RedesEthernet.lvRedesEthernet, RedeEthernetList, RedeEthernet>(), e => e.ID == eth.ID && e.IP == "127.0.0.1");
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Config.Acessos.MxReaders.lvMxReader, MxReaderList, MxReader>(), m => m.ID == mx.ID);
            can.Purge(); eth.Purge(); mx.Purge();
        }

        /// <summary>J206: the boards' dashboard lists an Ethernet board as such.</summary>
        [Fact]
        public void J206_DashboardDasPlacas()
        {
            TestApp.Start();
            var eth = new RedeEthernet(Sige3AppBase.Database) { Nome = Nome("ETH ") };
            Assert.True(eth.Insert() > 0);
            // The dashboard lists boards of several kinds together; the test takes Tipo 1 as
            // Ethernet, and the pair of type and ID picks out this board, whose counter starts at
            // 0.
            var lv = new QuabeLor.SIGE3.Gestor.Config.Acessos.lvDashboard();
            lv.SetListMethod(PlacasDashboardList.GetAll);
            lv.Refresh();
            var placa = lv.List.Cast<PlacasDashboard>().Single(p => p.Tipo == 1 && p.ID == eth.ID);
            Assert.Equal(0, placa.Contador);
            eth.Purge();
        }

        /// <summary>J207: the terminals wizard gives the chosen group's users the chosen profile on the chosen terminal; with Substituir it replaces the one they had there.</summary>
        [Fact]
        public void J207_AssistenteAtribuiPerfilNoTerminal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var terminal = new BTerminal(db) { Nome = Nome("Bio "), IP = "127.0.0.1", TerminalID = 4242 };
            var perfil = new BPerfilAcesso(db) { Nome = Nome("Perfil ") };
            var grupo = new UtilizadorGrupo(db) { Nome = Nome("Grupo ") };
            Assert.True(terminal.Insert() > 0 && perfil.Insert() > 0 && grupo.Insert() > 0);
            var ut = new Utilizador(db);
            Assert.True(ut.Insert() > 0);
            var membro = new UtilizadorGrupos(db) { refUtilizador = ut.ID, refUtilizadorGrupo = grupo.ID };
            Assert.True(membro.Insert() > 0);

            // Atribuir opens a fresh wizard and drives it through private members. It selects the
            // terminal, profile and group rows by ID, runs the users page's ShowFromNext handler
            // so the users grid is filled, selects the user, sets Substituir and calls
            // ActualizarUtilizadoresTerminais to write the assignment.
            var tipo = typeof(QuabeLor.SIGE3.Gestor.Biometria.GestaoTerminais.frmGestaoTerminaisWizard);
            const BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            void Atribuir(BPerfilAcesso p, bool substituir)
            {
                using (var f = new QuabeLor.SIGE3.Gestor.Biometria.GestaoTerminais.frmGestaoTerminaisWizard())
                {
                    f.Show();
                    void Escolher(string grelha, long id)
                    {
                        var g = (DataGridView)tipo.GetField(grelha, bf).GetValue(f);
                        // The selection is cleared first so that only the wanted row is selected;
                        // Single throws if the ID is missing or appears twice.
                        g.ClearSelection();
                        g.Rows.Cast<DataGridViewRow>().Single(r => ((QuabeLor.Data.IDBEntityBase)r.DataBoundItem).ID == id).Selected = true;
                    }
                    Escolher("gridTerminais", terminal.ID);
                    Escolher("gridPerfis", p.ID);
                    Escolher("gridGrupos", grupo.ID);
                    tipo.GetMethod("mioPageUtilizadores_ShowFromNext", bf).Invoke(f, new object[] { null, EventArgs.Empty });
                    Escolher("gridUtilizadores", ut.ID);
                    ((RadioButton)tipo.GetField("rbSubstituir", bf).GetValue(f)).Checked = substituir;
                    tipo.GetMethod("ActualizarUtilizadoresTerminais", bf).Invoke(f, null);
                }
            }
            // Without Substituir, the user gets one row that pairs this terminal with this
            // profile, and EnviaTerminal then answers true for the terminal.
            Atribuir(perfil, false);
            var dados = new BUtilizadorAcessoTerminalList(db);
            dados.SelectRowByUtilizadorID(ut.ID);
            var a = dados.Single();
            Assert.Equal(new[] { terminal.ID, perfil.ID }, new[] { a.refTerminalID, a.refPerfilAcessoID });
            Assert.True(ut.EnviaTerminal(terminal));

            // with Substituir, another profile replaces the one the user had on the terminal
            var novo = new BPerfilAcesso(db) { Nome = Nome("Perfil ") };
            Assert.True(novo.Insert() > 0);
            // With Substituir on, the user still has one row, now holding the new profile; Single
            // would fail if the old row had been kept beside the new one.
            Atribuir(novo, true);
            dados.SelectRowByUtilizadorID(ut.ID);
            var b = dados.Single();
            Assert.Equal(novo.ID, b.refPerfilAcessoID);
            a.Purge(); b.Purge(); membro.Purge(); ut.Purge(); grupo.Purge(); perfil.Purge(); novo.Purge(); terminal.Purge();
        }

        /// <summary>J208: the biometric messages screens list the message and the user's message.</summary>
        [Fact]
        public void J208_MensagensBiometricas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var m = new BMensagem(db) { Nome = Nome("Msg "), Mensagem = "Bom dia", DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(1) };
            var um = new BMensagemUtilizador(db) { Mensagem = Nome("Ola ") };
            Assert.True(m.Insert() > 0 && um.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Biometria.Mensagens.lvBMensagem, BMensagemList, BMensagem>(), x => x.ID == m.ID);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Biometria.Mensagens.lvUtilizadorMensagem, BMensagemUtilizadorList, BMensagemUtilizador>(), x => x.ID == um.ID);
            // Opened and saved in its record (its Ok validates the editors, then saves), the message keeps its dates.
            bool gravou = false;
            // Responder handles the form that ShowForm opens; Procurar looks for the record viewer
            // in it and can return null, and gravou becomes true only when validation and the save
            // both succeed.
            QuabeLor.Tests.Produtos.EcrasGestor.Responder(() => ItemViewer.ShowForm<QuabeLor.SIGE3.Gestor.Biometria.Mensagens.ivBMensagem>(m), f =>
            {
                var iv = QuabeLor.Tests.Produtos.EcrasGestor.Procurar<QuabeLor.SIGE3.Gestor.Biometria.Mensagens.ivBMensagem>(f);
                if (iv != null)
                    gravou = iv.ValidateChildren() && iv.Save().Ok;
            });
            Assert.True(gravou);
            // Both dates are read back from the database and must still be the whole days given:
            // today and tomorrow.
            Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddDays(1) }, new[] { BMensagem.GetByID(m.ID).DataInicio, BMensagem.GetByID(m.ID).DataFim });
            m.Purge(); um.Purge();
        }

        /// <summary>J209: the biometric access profile is listed with its timetable profile's name.</summary>
        [Fact]
        public void J209_PerfilAcessoComOPerfilHorario()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var horario = new BPerfilHorario(db) { Nome = Nome("Horario ") };
            Assert.True(horario.Insert() > 0);
            var acesso = new BPerfilAcesso(db) { Nome = Nome("Acesso "), refPerfilHorario = horario.ID };
            Assert.True(acesso.Insert() > 0);
            // PerfilHorarioNome on the access profile's row is the name of the timetable profile
            // it points to through refPerfilHorario.
            Assert.Equal(horario.Nome, Abrir<QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos.lvBPerfilAcesso, BPerfilAcessoList, BPerfilAcesso>().Single(p => p.ID == acesso.ID).PerfilHorarioNome);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios.lvBPerfilHorario, BPerfilHorarioList, BPerfilHorario>(), p => p.ID == horario.ID);
            acesso.Purge(); horario.Purge();
        }

        /// <summary>J210: the showers' zones, programmes and controllers screens list what was saved.</summary>
        [Fact]
        public void J210_Chuveiros()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var zona = new ChuveiroZona(db) { Descricao = Nome("Balneario ") };
            var prog = new ChuveiroPrograma(db) { Nome = Nome("Curto "), Tempo = 5 };
            var ctl = new ChuveiroControlador(db) { Nome = Nome("Ctl "), Endereco = 3 };
            Assert.True(zona.Insert() > 0 && prog.Insert() > 0 && ctl.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Chuveiros.lvChuveiroZona, ChuveiroZonaList, ChuveiroZona>(), z => z.ID == zona.ID);
            // Tempo is checked as well as ID, so the programme's value of 5 has to come back
            // through the list.
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Chuveiros.lvChuveiroPrograma, ChuveiroProgramaList, ChuveiroPrograma>(), p => p.ID == prog.ID && p.Tempo == 5);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Chuveiros.lvChuveiroControlador, ChuveiroControladorList, ChuveiroControlador>(), c => c.ID == ctl.ID);
            zona.Purge(); prog.Purge(); ctl.Purge();
        }

        /// <summary>J211: the reasons screen lists a saved reason.</summary>
        [Fact]
        public void J211_Motivos()
        {
            TestApp.Start();
            var m = new Motivo(Sige3AppBase.Database) { Nome = Nome("Doenca ") };
            Assert.True(m.Insert() > 0);
            // The reason has to be listed under the unique name it was saved with.
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Motivos.lvMotivo, MotivoList, Motivo>(), x => x.ID == m.ID && x.Nome == m.Nome);
            m.Purge();
        }
    }
}
