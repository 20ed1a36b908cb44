/*
 * Runs the bus-management screens against the database as an operator would. Each test inserts its
 * own rows, opens a list or item screen, and passes `Ecras.Correr` one `Ecras.Em` handler per
 * screen, in the order the screens come up. The handlers check grid cells or fields, press
 * commands, and close the screen. Back outside, the test reads the saved rows from the database
 * and purges everything it inserted. `Nome` gives each row a unique name, `Celula` reads a row's
 * displayed cell by entity ID, and `Comando` presses a toolbar command by its label. xUnit runs
 * the tests of a collection one at a time, so these screens never run alongside one another.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Autocarros.Autocarros;
using QuabeLor.Autocarros.Autocarros.Configuracoes;
using QuabeLor.Autocarros.Paragems;
using QuabeLor.Autocarros.Periodos;
using QuabeLor.Autocarros.Precursos;
using QuabeLor.Autocarros.Voltas;
using QuabeLor.Autocarros.Zonas;
using QuabeLor.Business;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Autocarros
{
    /// <summary>
    /// The bus screens of 012 opened by their entries (ShowAll and their list commands), as the operator sees them:
    /// the rows come from MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class BusEcransTests
    {
        /// <summary>
        /// Adds the first 8 hex digits of a new Guid (the "N" format has no hyphens) to the prefix,
        /// so "Bus" becomes "Bus" plus eight hex characters. Lookups by name with `Single` then
        /// find only this run's row, even if older rows with the same prefix remain.
        /// </summary>
        static string Nome(string p)
        {
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The text of column col in the row of item id.</summary>
        static string Celula(ListViewer lv, long id, string col)
        {
            // `Single` throws if no row, or more than one row, is bound to an entity with this ID,
            // so a row missing from the grid fails the test here. The cast expects every bound
            // item to implement `IDBEntityBase`.
            var r = lv.Grid.Rows.Cast<DataGridViewRow>().Single(x => ((QuabeLor.Data.IDBEntityBase)x.DataBoundItem).ID == id);
            // `FormattedValue` is the text as the column shows it, so tests compare with what the
            // operator sees, e.g. "42" for a capacity of 42; `Convert.ToString` turns a null value
            // into an empty string.
            return Convert.ToString(r.Cells[col].FormattedValue);
        }

        /// <summary>
        /// Takes the first toolbar item whose text equals the label (a resource string) and presses
        /// it through `Ecras.Clicar`; `First` throws if the command is not on this screen's
        /// toolbar.
        /// </summary>
        static void Comando(Viewer v, string nome)
        {
            var item = v.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == nome);
            Ecras.Clicar(v, () => item.PerformClick());
        }

        /// <summary>J309: the buses list shows each bus with its plate and capacity.</summary>
        [Fact]
        public void J309_AutocarrosListadosComMatriculaELotacao()
        {
            TestApp.Start();
            // A plate and a capacity are set so the list has known values to show; `Insert`
            // returning a positive number is taken as the row being stored.
            var bus = new BusAutocarro(Sige3AppBase.Database) { Designacao = Nome("Bus"), Matricula = "12-AB-34", Lotacao = 42 };
            Assert.True(bus.Insert() > 0);
            Ecras.Correr(() => lvBusAutocarros.ShowAll(), Ecras.Em<lvBusAutocarros>(lv =>
            {
                Assert.Equal("12-AB-34", Celula(lv, bus.ID, "Matricula"));
                Assert.Equal("42", Celula(lv, bus.ID, "Lotacao"));
                Ecras.Fechar(lv);
            }));
            // Its record, removed meanwhile by another operator: the save fails and links no driver to it.
            var motorista = new QuabeLor.Business.Utilizadores.Utilizador(Sige3AppBase.Database) { Nome = Nome("Motorista"), Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Motorista };
            // The driver must exist before the bus screen opens so that `chkMotoristas` lists it.
            Assert.True(motorista.Insert() > 0);
            Result gravado = null;
            Ecras.Correr(() => ItemViewer.ShowForm(new ivBusAutocarros(), bus, null, "", false), Ecras.Em<ivBusAutocarros>(iv =>
            {
                var chk = Ecras.Campo<CheckedListBox>(iv, "chkMotoristas");
                // The driver is found by its displayed name; if it is absent `FindIndex` gives -1
                // and `SetItemChecked` throws.
                chk.SetItemChecked(chk.Items.Cast<object>().ToList().FindIndex(m => m.ToString() == motorista.Nome), true);
                // Purging the bus while its screen is still open leaves the screen editing a
                // record that no longer exists.
                bus.Purge();
                // `Save` is called directly instead of pressing Ok so that its `Result` can be
                // checked once the screen is closed.
                gravado = iv.Save();
                Ecras.Fechar(iv);
            }));
            Assert.False(gravado.Ok);
            // The link table is queried by the purged bus's ID: an empty list shows the failed
            // save wrote no bus-driver row.
            var ligacoes = new BusAutocarroMotoristaList(Sige3AppBase.Database);
            ligacoes.SelectByrefBus(bus.ID);
            Assert.Empty(ligacoes);
            motorista.Purge();
        }

        /// <summary>J310: the buses list's Configuracoes command opens the configuration list with its values.</summary>
        [Fact]
        public void J310_ConfiguracaoAbertaDaListaDeAutocarros()
        {
            TestApp.Start();
            var conf = new BusConfiguracao(Sige3AppBase.Database) { ConfigName = Nome("Cfg"), ConfigValue = "7" };
            Assert.True(conf.Insert() > 0);
            // The Configuracoes command opens the configuration list on top of the buses list.
            // Once that list is closed, the buses list is handled again and closed last.
            Ecras.Correr(() => lvBusAutocarros.ShowAll(),
                Ecras.Em<lvBusAutocarros>(lv => Comando(lv, MioResources.Configuracoes)),
                Ecras.Em<lvBusConfiguracao>(lv =>
                {
                    // "7" is the stored `ConfigValue` text, found by the configuration's own ID.
                    Assert.Equal("7", Celula(lv, conf.ID, "ConfigValue"));
                    Ecras.Fechar(lv);
                }),
                Ecras.Em<lvBusAutocarros>(lv => Ecras.Fechar(lv)));
            conf.Purge();
        }
        /// <summary>J311: a stop added through the stops list's Novo command is saved and listed.</summary>
        [Fact]
        public void J311_ParagemNovaGravadaPeloEcra()
        {
            TestApp.Start();
            string nome = Nome("Paragem");
            // Novo opens the stop's item screen; after Ok the stops list comes back and is checked
            // again.
            Ecras.Correr(() => lvBusParagens.ShowAll(),
                Ecras.Em<lvBusParagens>(lv => Comando(lv, MioResources.Novo)),
                Ecras.Em<ivBusParagens>(iv =>
                {
                    Ecras.Campo<TextBox>(iv, "txtDesignacao").Text = nome;
                    // `ValidateChildren` pushes the typed name through the form's validation
                    // before Ok is pressed.
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvBusParagens>(lv =>
                {
                    // Exactly one stop in the list's items has the new name, which shows the list
                    // was refreshed with the saved stop.
                    Assert.Single(lv.List.Cast<BusParagem>(), p => p.Designacao == nome);
                    Ecras.Fechar(lv);
                }));
            // The stop was created by the screen, so its ID is known only by reading it back by
            // name; `Single` also proves it was stored once.
            var lista = new BusParagemList(Sige3AppBase.Database);
            lista.SelectAll();
            var gravada = lista.Cast<BusParagem>().Single(p => p.Designacao == nome);
            gravada.Purge();
        }

        /// <summary>
        /// The stop's zones, edited in its screen: the zones moved to the chosen side, and only they, stay linked after
        /// OK; each zone is shown by its name.
        /// </summary>
        [Fact]
        public void ParagemFicaSoNasZonasEscolhidas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var norte = new BusZona(db) { Designacao = Nome("Norte") };
            var sul = new BusZona(db) { Designacao = Nome("Sul") };
            var paragem = new BusParagem(db) { Designacao = Nome("Paragem") };
            Assert.True(norte.Insert() > 0 && sul.Insert() > 0 && paragem.Insert() > 0);
            // Before the screen opens, the stop is linked only to Norte.
            Assert.True(new BusZonaParagem(db) { refZona = norte.ID, refParagem = paragem.ID }.Insert() > 0);
            Ecras.Correr(() => ItemViewer.ShowForm(new ivBusParagens(), paragem, null, "", false), Ecras.Em<ivBusParagens>(iv =>
            {
                var lb = Ecras.Campo<QuabeLor.Forms.Common.MioListBoxChoose>(iv, "lb");
                // `lbEscolhidos` holds the zones linked to the stop and `lbDisponiveis` the
                // others.
                ListBox escolhidas = Ecras.Campo<ListBox>(lb, "lbEscolhidos"), outras = Ecras.Campo<ListBox>(lb, "lbDisponiveis");
                // `GetItemText` returns the displayed text, so this checks that the linked zone is
                // shown by its name.
                Assert.Equal(norte.Designacao, escolhidas.GetItemText(escolhidas.Items[0]));
                escolhidas.SelectedIndex = 0;
                // With Norte selected on the chosen side, ">" moves it to the available side.
                Ecras.Campo<FlowLayoutPanel>(lb, "botoes").Controls.Cast<Button>().Single(b => b.Text == ">").PerformClick();
                // Sul is located among the available zones by ID and selected, so that "<" moves
                // it to the chosen side.
                outras.SelectedIndex = outras.Items.Cast<BusZona>().ToList().FindIndex(z => z.ID == sul.ID);
                Ecras.Campo<FlowLayoutPanel>(lb, "botoes").Controls.Cast<Button>().Single(b => b.Text == "<").PerformClick();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            var lida = new BusParagem(db);
            // A fresh object read from the database shows what Ok stored, not the in-memory state
            // of the screen.
            Assert.True(lida.Select(paragem.ID));
            // `Single` fails if Norte is still linked or nothing is, so the stop must end up with
            // Sul alone.
            Assert.Equal(sul.ID, lida.Zonas.Cast<BusZona>().Single().ID);
            paragem.Purge(); norte.Purge(); sul.Purge();
        }

        /// <summary>J312: the periods list shows each period with its dates and whether it is active.</summary>
        [Fact]
        public void J312_PeriodosListados()
        {
            TestApp.Start();
            var periodo = new BusPeriodo(Sige3AppBase.Database) { Nome = Nome("Periodo"), Activo = true, Inicio = new DateTime(2026, 9, 1), Fim = new DateTime(2026, 12, 18), VendaInicio = new DateTime(2026, 8, 20), VendaFim = new DateTime(2026, 9, 10) };
            Assert.True(periodo.Insert() > 0);
            Ecras.Correr(() => lvBusPeriodos.ShowAll(), Ecras.Em<lvBusPeriodos>(lv =>
            {
                Assert.Equal(periodo.Nome, Celula(lv, periodo.ID, "Nome"));
                // The raw cell `Value` is compared, not the formatted text, so the Activo column
                // must hold the boolean true.
                Assert.Equal(true, lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((BusPeriodo)r.DataBoundItem).ID == periodo.ID).Cells["Activo"].Value);
                Ecras.Fechar(lv);
            }));
            periodo.Purge();
        }

        /// <summary>J313: the trips list's Percursos command opens the routes list.</summary>
        [Fact]
        public void J313_PercursosAbertosDaListaDeVoltas()
        {
            TestApp.Start();
            var percurso = new BusPrecurso(Sige3AppBase.Database) { Designacao = Nome("Percurso") };
            Assert.True(percurso.Insert() > 0);
            // The Percursos label comes from `CalteviaResources`, unlike the other commands, which
            // use `MioResources`.
            Ecras.Correr(() => lvBusVoltas.ShowAll(),
                Ecras.Em<lvBusVoltas>(lv => Comando(lv, CalteviaResources.Percursos)),
                Ecras.Em<lvBusPercursos>(lv =>
                {
                    Assert.Equal(percurso.Designacao, Celula(lv, percurso.ID, "Designacao"));
                    Ecras.Fechar(lv);
                }),
                Ecras.Em<lvBusVoltas>(lv => Ecras.Fechar(lv)));
            // Its record, removed meanwhile by another operator: the save reports the failure.
            Result gravado = null;
            Ecras.Correr(() => ItemViewer.ShowForm(new ivBusPercursos(), percurso, null, "", false), Ecras.Em<ivBusPercursos>(iv =>
            {
                // Same pattern as the buses: the route is purged while its screen is open, and the
                // purge doubles as this test's cleanup.
                percurso.Purge();
                gravado = iv.Save();
                Ecras.Fechar(iv);
            }));
            Assert.False(gravado.Ok);
        }

        /// <summary>J314: the trips list shows each trip's time and bus.</summary>
        [Fact]
        public void J314_VoltasListadasComHoraEAutocarro()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var bus = new BusAutocarro(db) { Designacao = Nome("Bus"), Matricula = "00-ZZ-00", Lotacao = 30 };
            Assert.True(bus.Insert() > 0);
            // Only the time of `Hora` matters; the date 2000-01-01 fills the rest of the
            // `DateTime`.
            var volta = new BusVolta(db) { Designacao = Nome("Volta"), Hora = new DateTime(2000, 1, 1, 17, 5, 0), refBusAutocarro = bus.ID, Seg = true };
            Assert.True(volta.Insert() > 0);
            Ecras.Correr(() => lvBusVoltas.ShowAll(), Ecras.Em<lvBusVoltas>(lv =>
            {
                // `HoraAsStr` shows hours and minutes, so 17:05:00 is listed as "17:05".
                Assert.Equal("17:05", Celula(lv, volta.ID, "HoraAsStr"));
                // `NomeAutocarro` is the name of the bus referenced by `refBusAutocarro`.
                Assert.Equal(bus.Designacao, Celula(lv, volta.ID, "NomeAutocarro"));
                Ecras.Fechar(lv);
            }));
            // The trip references the bus, so the trip is purged first.
            volta.Purge();
            bus.Purge();
        }

        /// <summary>
        /// J315: the zones list shows each zone's council, its Grupos de zonas command opens the zone with its groups,
        /// and the zone groups list shows the prices.
        /// </summary>
        [Fact]
        public void J315_ZonasComCamaraEGruposDeZonas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var camara = new Concelho(db) { Descricao = Nome("Camara") };
            Assert.True(camara.Insert() > 0);
            var zona = new BusZona(db) { Designacao = Nome("Zona"), refCamara = camara.ID };
            var grupo = new BusZonaGrupo(db) { Nome = Nome("Grupo"), PrecoEscola = 2.5m };
            Assert.True(zona.Insert() > 0 && grupo.Insert() > 0);
            // Links the zone to the group so the group appears on the zone's Grupos de zonas
            // screen.
            Assert.True(new BusZonaGrupoZona(db) { refZona = zona.ID, refZonaGrupo = grupo.ID }.Insert() > 0);
            Ecras.Correr(() => lvBusZonas.ShowAll(),
                Ecras.Em<lvBusZonas>(lv =>
                {
                    Assert.Equal(camara.Descricao, Celula(lv, zona.ID, "CamaraNome"));
                    // Making a cell of the zone's row current selects that zone for the Grupos de
                    // zonas command.
                    lv.Grid.CurrentCell = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((BusZona)r.DataBoundItem).ID == zona.ID).Cells[0];
                    Comando(lv, MioResources.Grupos_Zonas);
                }),
                Ecras.Em<QuabeLor.Autocarros.Zonas.GrupoZonas.ivBusZonaGrZona>(iv =>
                {
                    Assert.Equal(zona.Designacao, Ecras.Campo<TextBox>(iv, "txtDesignacao").Text);
                    // The zone's item holds exactly one group, the one linked above.
                    Assert.Equal(grupo.ID, iv.Item.Grupos.Cast<BusZonaGrupo>().Single().ID);
                    Ecras.Fechar(iv);
                }),
                Ecras.Em<lvBusZonas>(lv => Ecras.Fechar(lv)));
            Ecras.Correr(() => lvBusZonaGrupos.ShowAll(), Ecras.Em<lvBusZonaGrupos>(lv =>
            {
                // The expected text is built with the current culture, so 2.5 is compared as
                // "2.50" or "2,50" depending on the machine.
                Assert.Equal(2.5m.ToString("0.00"), Celula(lv, grupo.ID, "PrecoEscolaAsStr"));
                Ecras.Fechar(lv);
            }));
            // A price typed with cents in the group's record is kept with them.
            string mostrado = null;
            // `EmPtPT` runs the screen under pt-PT, where the comma is the decimal separator, so
            // "1,50" means one and a half.
            Ecras.EmPtPT(() => Ecras.Correr(() => new lvBusZonaGrupos().Edit(grupo), Ecras.Em<ivBusZonaGrupos>(iv =>
            {
                var preco = Ecras.Campo<NumericUpDown>(iv, "nudPrecoBase");
                // Focusing the box and then moving focus to Ok makes the `NumericUpDown` parse and
                // reformat its text, as leaving the box does.
                preco.Focus();
                preco.Text = "1,50";
                // Leaving the box, as the click on Ok does.
                Ecras.Campo<Button>(iv, "btnOk").Focus();
                // The text is read after the reformat; "1,50" shows the cents were kept rather
                // than rounded away.
                mostrado = preco.Text;
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            })));
            Assert.Equal("1,50", mostrado);
            // A zone of the group, edited from the group's zones list, stays linked to it once.
            Ecras.Correr(() => ItemViewer.ShowForm(new ivBusZonas(), zona, grupo, "", false),
                Ecras.Em<ivBusZonas>(iv => Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick())));
            // `RefreshZonas` rereads the group's zones; the predicate form of `Single` fails if
            // saving the zone from the group's screen added a second link.
            Assert.Single(grupo.RefreshZonas().Cast<BusZona>(), z => z.ID == zona.ID);
            Assert.True(grupo.Select(grupo.ID));
            // Rereading the group proves the 1.50 typed on the screen was stored.
            Assert.Equal(1.50m, grupo.PrecoEscola);
            // The price is put back to 2.5 because the pass pricing below expects that value.
            grupo.PrecoEscola = 2.5m;
            Assert.True(grupo.Update());
            // A pass is priced by its buyer's zone group: the groups of the pass (BusProdutoZona) that hold his zone, and
            // among them the one with his zone, as BusPeriodoPasseBusinessBase.GetPreco reads them through his rules.
            var passe = new QuabeLor.Business.Produtos.Produto(db) { Descricao = Nome("Passe"), Tipo = QuabeLor.Business.Produtos.ProdutoTipos.Bus_Passe };
            var outroGrupo = new BusZonaGrupo(db) { Nome = Nome("Grupo"), PrecoEscola = 4m };
            Assert.True(passe.Insert() > 0 && outroGrupo.Insert() > 0);
            var ligacoes = new[] { new BusProdutoZona(db) { refProduto = passe.ID, refGrupoZona = grupo.ID }, new BusProdutoZona(db) { refProduto = passe.ID, refGrupoZona = outroGrupo.ID } };
            Assert.All(ligacoes, l => Assert.True(l.Insert() > 0));
            // The buyer lives in zona, which is linked to grupo only, not to outroGrupo.
            var aluno = new QuabeLor.Business.Utilizadores.Utilizador(db) { Nome = Nome("Aluno"), refBusZona = zona.ID };
            Assert.True(aluno.Insert() > 0);
            var regras = QuabeLor.Business.Utilizadores.Utilizador.GetByID(aluno.ID).GetBusiness();
            var grupos = regras.GetBusZonaGrupos(passe);
            // Of the pass's two groups, only the one holding the buyer's zone is returned.
            Assert.Equal(1, grupos.Count);
            // Picks the returned group at the index of the buyer's zone; 2.5 rather than 4 shows
            // it is grupo.
            Assert.Equal(2.5m, ((QuabeLor.Business.Autocarros.Data.ItblBusZonaGrupo)grupos[grupos.IndexOfZona(regras.GetBusZona())]).PrecoEscola);
            // Links and the buyer go first, then the pass and groups, then the zone; the council
            // that the zone references goes last.
            foreach (var l in ligacoes) l.Purge();
            aluno.Purge(); passe.Purge(); outroGrupo.Purge();
            zona.Purge(); grupo.Purge(); camara.Purge();

            // A zone added through the list's Novo: its name and the order typed in its number box are saved by Ok
            // (the boxes are still being edited: nothing has validated them).
            string nome = Nome("Zona");
            Ecras.Correr(() => lvBusZonas.ShowAll(),
                Ecras.Em<lvBusZonas>(lv => Comando(lv, MioResources.Novo)),
                Ecras.Em<ivBusZonas>(iv =>
                {
                    Ecras.Campo<TextBox>(iv, "txtNome").Text = nome;
                    // The order is set only as text, with no validation, so Ok itself must read
                    // the typed value.
                    Ecras.Campo<NumericUpDown>(iv, "nudOrdem").Text = "7";
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvBusZonas>(lv => Ecras.Fechar(lv)));
            var zonas = new BusZonaList();
            zonas.SelectAll();
            var nova = zonas.Single(z => z.Designacao == nome);
            // Ordem 7 shows the unvalidated "7" was saved.
            Assert.Equal(7, nova.Ordem);
            nova.Purge();
        }
        /// <summary>
        /// J316: a pass's price for a bus period, added in the pass's periods list (011's copy of the old screen) and
        /// listed with the period's name.
        /// </summary>
        [Fact]
        public void J316_PrecoDoPassePorPeriodo()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var passe = new QuabeLor.Business.Produtos.Produto(db) { Descricao = Nome("Passe") };
            var periodo = new BusPeriodo(db) { Nome = Nome("Periodo"), Activo = true, Inicio = new DateTime(2026, 9, 1), Fim = new DateTime(2026, 9, 30), VendaInicio = new DateTime(2026, 8, 20), VendaFim = new DateTime(2026, 9, 10) };
            Assert.True(passe.Insert() > 0 && periodo.Insert() > 0);
            var lista = new QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusPeriodoPasse { ParentObject = passe };
            // The list's source is the prices of this pass alone, and `ParentObject` ties new
            // prices to the pass.
            lista.SetListMethod(() => BusPeriodoPasseList.GetByProduto(passe));
            Ecras.Correr(() => Dialog.ShowControl(lista),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusPeriodoPasse>(lv => Comando(lv, MioResources.Novo)),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Produtos.ivBusPeriodoPasse>(iv =>
                {
                    var cmb = Ecras.Campo<ComboBox>(iv, "cmbPeriodo");
                    // The combo box is given the same period object that was inserted, so that
                    // item is chosen.
                    cmb.SelectedItem = periodo;
                    Ecras.Campo<NumericUpDown>(iv, "nudAbsoluto").Value = 12.5m;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusPeriodoPasse>(lv =>
                {
                    // `Single` fails unless exactly one price now exists for the pass.
                    var preco = lv.List.Cast<BusPeriodoPasse>().Single();
                    Assert.Equal(periodo.Nome, Celula(lv, preco.ID, "BusPeriodoNome"));
                    // The 12.5 typed in `nudAbsoluto` is stored as the price's `PrecoEscola`.
                    Assert.Equal(12.5m, preco.PrecoEscola);
                    Ecras.Fechar(lv);
                }));
            // Every price of the pass is purged before the period and the pass they reference.
            foreach (BusPeriodoPasse p in BusPeriodoPasseList.GetByProduto(passe))
                p.Purge();
            periodo.Purge();
            passe.Purge();
        }
    }
}
