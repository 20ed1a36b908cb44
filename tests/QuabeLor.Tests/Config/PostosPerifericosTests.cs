/*
 * Checks that the station screens, and the lists a station's commands open, load rows the test
 * saved to the database. Rows are inserted directly, then a ListViewer is pointed at a list method
 * and refreshed, and the loaded items are searched by ID. Abrir covers the all-records screens.
 * DoPosto covers the per-station lists: the station is their ParentObject, and a new item from the
 * list must already point at that station. Each database test calls TestApp.Start first, names
 * carry a random suffix so reruns never collide, and every test purges what it inserted, links
 * before the rows they refer to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.AcessosPosto;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Business.Impressao;
using QuabeLor.Business.Salas;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The stations screen, the per-station lists its commands open (each new item belongs to the station) and the
    /// peripherals' screens, on MariaDB.
    /// </summary>
    public class PostosPerifericosTests
    {
        /// <summary>The list that the screen's ShowAll loads.</summary>
        private static T[] Abrir<Lv, XList, T>() where Lv : ListViewer, new() where XList : QuabeLor.Data.IDBEntityListBase, new()
        {
            // Lv needs a parameterless constructor (the new() constraint); nothing is loaded until
            // the Refresh below runs the list method.
            var lv = new Lv();
            // The lambda runs only when Refresh calls it, so the query reads rows inserted before
            // this call.
            lv.SetListMethod(() => ListViewer.GetAll<XList>());
            lv.Refresh();
            // Cast<T> throws if the screen's list holds items of another type, so T must be
            // XList's item type.
            return lv.List.Cast<T>().ToArray();
        }

        /// <summary>The list a station's command opens (ShowByPosto): the station is its parent.</summary>
        private static T[] DoPosto<T>(ListViewer lv, Posto posto, Func<System.Collections.IEnumerable> lista, System.Func<T, long> refPosto)
        {
            // The parent is set before the list is loaded and before CreateItem, because the
            // assertion below requires a new item to take its station from it.
            lv.ParentObject = posto;
            lv.SetListMethod(lista);
            lv.Refresh();
            // Going through object lets CreateItem's result be cast to the unconstrained T
            // whatever its declared type; refPosto reads the station reference off the new item,
            // which must equal posto.ID.
            Assert.Equal(posto.ID, refPosto((T)(object)lv.CreateItem()));
            return lv.List.Cast<T>().ToArray();
        }

        private static string Nome(string p)
        {
            // Keeps the first 8 of the GUID's 32 hex digits (the "N" format has no hyphens), e.g.
            // Nome("P") gives "P3f2a9c1b", so names differ between tests and runs.
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Posto NovoPosto()
        {
            // IP and description are fixed so the station screen's columns can be compared; only
            // the name varies.
            var posto = new Posto { Nome = Nome("P"), IP = "127.0.0.1", Descricao = "Bar" };
            // A positive Insert result is taken as success, as every insert in these tests is
            // checked.
            Assert.True(posto.Insert() > 0);
            return posto;
        }

        /// <summary>J212: the stations screen lists a station with its IP and description.</summary>
        [Fact]
        public void J212_PostosListados()
        {
            TestApp.Start();
            var posto = NovoPosto();
            // Single fails if the new station is missing from the screen's list or listed twice.
            var lido = Abrir<QuabeLor.SIGE3.Gestor.Postos.lvPostos, PostoList, Posto>().Single(p => p.ID == posto.ID);
            Assert.Equal("127.0.0.1", lido.IP);
            Assert.Equal("Bar", lido.Descricao);
            posto.Purge();
        }

        /// <summary>J213: a station's applications list shows the application's name.</summary>
        [Fact]
        public void J213_AplicacoesDoPosto()
        {
            TestApp.Start();
            var posto = NovoPosto();
            var app = new Aplicacao { Nome = Nome("Bar ") };
            Assert.True(app.Insert() > 0);
            // The link row ties the station to the application; the list's AplicacaoNome is read
            // through refAplicacao.
            var pa = new PostoAplicacao { refPosto = posto.ID, refAplicacao = app.ID };
            Assert.True(pa.Insert() > 0);
            // The lambda captures posto, so only this station's links load, and DoPosto also
            // checks that the list's new item belongs to this station.
            var lidas = DoPosto<PostoAplicacao>(new QuabeLor.SIGE3.Gestor.Config.Aplicacoes.lvPostoAplicacoes(), posto, () => PostoAplicacaoList.GetByPosto(posto), x => x.refPosto);
            // Single holds because the station is new and has only the link made above.
            Assert.Equal(app.Nome, lidas.Single().AplicacaoNome);
            // Purged in reverse order of creation: the link first, then the application and the
            // station it refers to.
            pa.Purge(); app.Purge(); posto.Purge();
        }

        /// <summary>
        /// J214: a station's hardware list holds its peripherals; in a peripheral's record, choosing its type (an
        /// entry of the type combo, read by the screen as an EnumData) names the address box for that type, and the
        /// type is saved.
        /// </summary>
        [Fact]
        public void J214_HardwareDoPosto()
        {
            TestApp.Start();
            var posto = NovoPosto();
            // Tipo is not set here; the final check reads the type that the record screen's Ok
            // stored.
            var hw = new PostoHardware { refPosto = posto.ID, Porta = "COM1" };
            Assert.True(hw.Insert() > 0);
            // The same list instance loads the station's hardware and then opens the record, so
            // Edit works on a list whose parent is this station.
            var lv = new QuabeLor.SIGE3.Gestor.Postos.Hardware.lvHardware();
            var lidos = DoPosto<PostoHardware>(lv, posto, () => PostoHardwareList.GetByPosto(posto), x => x.refPosto);
            Assert.Equal("COM1", lidos.Single().Porta);
            // Edit opens the record screen; the callback runs while it is open and has to end it
            // with Ok, or the type is never written.
            QuabeLor.Tests.Forms.Ecras.Correr(() => lv.Edit(lidos.Single()), QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Postos.Hardware.ivHardware>(iv =>
            {
                var tipo = QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.ComboBox>(iv, "cmbTipo");
                // FindStringExact looks for the entry whose text is the enum's display text; with
                // no match it returns -1, which clears the selection and makes the label check
                // fail.
                tipo.SelectedIndex = tipo.FindStringExact(QuabeLor.EnumT.ToString(QuabeLor.Hardware.HardwareTipos.TF_VIRTUAL_IP));
                // The caption of cLabel2 must follow the chosen type, here the IP caption for the
                // virtual IP type.
                Assert.Equal(QuabeLor.Strings.MioResources.IP, QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.Control>(iv, "cLabel2").Text);
                QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
            }));
            // The row is read again from the database rather than taken from hw, so this checks
            // what Ok saved; both sides are compared as ints.
            Assert.Equal((int)QuabeLor.Hardware.HardwareTipos.TF_VIRTUAL_IP, (int)PostoHardwareList.GetByPosto(posto).Single().Tipo);
            hw.Purge(); posto.Purge();
        }

        /// <summary>J215: a station's canteens list shows the canteen's name.</summary>
        [Fact]
        public void J215_RefeitoriosDoPosto()
        {
            TestApp.Start();
            var posto = NovoPosto();
            var refeitorio = new Refeitorio(Sige3AppBase.Database) { Nome = Nome("Cantina ") };
            Assert.True(refeitorio.Insert() > 0);
            // This link row is what the canteens list reads RefeitorioNome through.
            var c = new ConfigRefeitorioPostoLocal { refPosto = posto.ID, refRefeitorio = refeitorio.ID };
            Assert.True(c.Insert() > 0);
            var lidos = DoPosto<ConfigRefeitorioPostoLocal>(new QuabeLor.SIGE3.Gestor.Postos.AcessoRefeitorio.lvConfigRefeitorioPostoLocal(), posto, () => ConfigRefeitorioPostoLocalList.GetByPosto(posto), x => x.refPosto);
            Assert.Equal(refeitorio.Nome, lidos.Single().RefeitorioNome);
            c.Purge(); refeitorio.Purge(); posto.Purge();
        }

        /// <summary>J216: a station's payment modes list shows the mode's name.</summary>
        [Fact]
        public void J216_ModosPagamentoDoPosto()
        {
            TestApp.Start();
            var posto = NovoPosto();
            var modo = new ModoPagamento { Nome = Nome("Cheque ") };
            Assert.True(modo.Insert() > 0);
            // The payment mode's name reaches the list's ModoNome through refModoPagamento.
            var pm = new PostoModoPagamento { refPosto = posto.ID, refModoPagamento = modo.ID };
            Assert.True(pm.Insert() > 0);
            var lidos = DoPosto<PostoModoPagamento>(new QuabeLor.SIGE3.Gestor.Postos.lvPostoModoPagamento(), posto, () => PostoModoPagamentoList.GetByPosto(posto), x => x.refPosto);
            Assert.Equal(modo.Nome, lidos.Single().ModoNome);
            pm.Purge(); modo.Purge(); posto.Purge();
        }

        /// <summary>J217: saving a station's POS pages replaces the old set, in the chosen order.</summary>
        [Fact]
        public void J217_PaginasPOSDoPostoSubstituidas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var posto = NovoPosto();
            // The old page is linked to the station before the save; saving the new set must drop
            // it.
            var velha = new POSPagina(db) { Nome = "Velha" };
            var p1 = new POSPagina(db) { Nome = "Sopas" };
            var p2 = new POSPagina(db) { Nome = "Bebidas" };
            Assert.True(velha.Insert() > 0 && p1.Insert() > 0 && p2.Insert() > 0);
            // Only the old page starts linked to the station; this insert's result is not checked.
            new POSPaginaPosto(db) { refPosto = posto.ID, refPOSPagina = velha.ID }.Insert();

            // The form is only constructed, never shown. Its private UpdatePostoPOSPagina is
            // called by reflection with the chosen pages and the station, so renaming it or
            // changing its parameters breaks the test at run time, not at compile time.
            using (var f = new QuabeLor.SIGE3.Gestor.Postos.frmPostoPOSPaginas())
                typeof(QuabeLor.SIGE3.Gestor.Postos.frmPostoPOSPaginas).GetMethod("UpdatePostoPOSPagina", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { new List<object> { p1, p2 }, posto });
            var paginas = new POSPaginaPostoList(db);
            paginas.SelectByPosto(posto);
            // The expected order is the order the pages were passed, not alphabetical ("Bebidas"
            // would come first), and the old page is absent, so the save replaced the whole set.
            Assert.Equal(new[] { "Sopas", "Bebidas" }, paginas.Select(p => p.PosPagina.Nome).ToArray());

            // Purges the links the save created; the old page's link is already gone, so only the
            // two new ones remain.
            foreach (var p in paginas) p.Purge();
            velha.Purge(); p1.Purge(); p2.Purge(); posto.Purge();
        }

        /// <summary>J218: a station's rooms list shows the room's name.</summary>
        [Fact]
        public void J218_SalasDoPosto()
        {
            TestApp.Start();
            var posto = NovoPosto();
            // Both Nome and Sala are set, but only Nome is compared in the list.
            var sala = new Sala(Sige3AppBase.Database) { Nome = Nome("Sala "), Sala = "S9" };
            Assert.True(sala.Insert() > 0);
            var ps = new PostoSala { refPosto = posto.ID, refSala = sala.ID };
            Assert.True(ps.Insert() > 0);
            // The room's name reaches SalaNome through refSala in the link row.
            var lidas = DoPosto<PostoSala>(new QuabeLor.SIGE3.Gestor.Postos.Visualizacao.lvPostoSala(), posto, () => PostoSalaList.GetByPosto(posto), x => x.refPosto);
            Assert.Equal(sala.Nome, lidas.Single().SalaNome);
            ps.Purge(); sala.Purge(); posto.Purge();
        }

        /// <summary>J219: the delivery points screen lists a saved point.</summary>
        [Fact]
        public void J219_PontosEntrega()
        {
            TestApp.Start();
            // Delivery points have no Nome; their Descricao carries the random suffix instead.
            var ponto = new PontoEntrega { Descricao = Nome("Balcao ") };
            Assert.True(ponto.Insert() > 0);
            // Both the ID and the text must match, so a listed row with the right ID but another
            // description fails.
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Postos.lvPontoEntrega, PontoEntregaList, PontoEntrega>(), p => p.ID == ponto.ID && p.Descricao == ponto.Descricao);
            ponto.Purge();
        }

        /// <summary>J220: the consumption restrictions screen names the group, the type, the application and the station.</summary>
        [Fact]
        public void J220_RestricoesComOsNomes()
        {
            TestApp.Start();
            var posto = NovoPosto();
            var grupo = new UtilizadorGrupo(Sige3AppBase.Database) { Nome = Nome("Alunos ") };
            var app = new Aplicacao { Nome = Nome("Bar ") };
            Assert.True(grupo.Insert() > 0 && app.Insert() > 0);
            // The restriction points at a group, an application and a station; its type is the
            // application kind, whose display text is the resource compared below.
            var r = new RestricaoAcessoAplicacao { refUtilizadorGrupo = grupo.ID, refAplicacao = app.ID, refPosto = posto.ID, refRestricaoAcessoTipo = RestricaoAcessoTipos.Aplicacao };
            Assert.True(r.Insert() > 0);
            var lida = Abrir<QuabeLor.SIGE3.Gestor.Config.AcessosPostos.lvAcessoPostos, RestricaoAcessoAplicacaoList, RestricaoAcessoAplicacao>().Single(x => x.ID == r.ID);
            // The arrays are compared element by element in order: group name, type text,
            // application name, station name.
            Assert.Equal(new[] { grupo.Nome, QuabeLor.Strings.MioResources.enumRestricaoAcessoTiposAplicacao, app.Nome, posto.Nome },
                new[] { lida.UtilizadorGrupoNome, lida.TipoNome, lida.AplicacaoNome, lida.PostoNome });
            r.Purge(); app.Purge(); grupo.Purge(); posto.Purge();
        }

        /// <summary>J226: the network neighbourhood lists this computer, grouped by kind, and reports the one chosen.</summary>
        [Fact]
        public void J226_VizinhancaDeRedeMostraEsteComputador()
        {
            // This test uses no database and does not call TestApp.Start; it relies only on the
            // local host name.
            var uc = new QuabeLor.Network.ucNetworkNeighborhood();
            QuabeLor.Network.NetworkTerminal escolhido = default(QuabeLor.Network.NetworkTerminal);
            // The handler keeps the terminal last reported; escolhido stays at its default if
            // nothing is selected.
            uc.OnNNMachineSelected += t => escolhido = t;
            // Init(true) fills the list, and the assertions need this computer as its first item.
            uc.Init(true);
            // neighborList is a private field read by reflection, so renaming it breaks the test
            // at run time.
            var lista = (System.Windows.Forms.ListView)typeof(QuabeLor.Network.ucNetworkNeighborhood).GetField("neighborList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(uc);
            var item = lista.Items[0];
            Assert.Equal(System.Net.Dns.GetHostName(), item.Text);
            // The group header joins the Tipo caption with ": PC", so the item is grouped under
            // the PC kind.
            Assert.Equal(QuabeLor.Strings.MioResources.Tipo + ": PC", item.Group.Header);
            using (var f = new System.Windows.Forms.Form())
            {
                // The control is placed on a shown form before the item is selected, and the
                // assertion after the using block reads what that selection reported.
                f.Controls.Add(uc);
                f.Show();
                item.Selected = true;
            }
            Assert.Equal(System.Net.Dns.GetHostName(), escolhido.Name);
        }

        /// <summary>J224: the copiers screen lists a copier with its address.</summary>
        [Fact]
        public void J224_Fotocopiadoras()
        {
            TestApp.Start();
            // PortaTCP is saved too, but only the ID and the IP address are compared in the list.
            var copier = new Copier { Nome = Nome("Copiadora "), EnderecoIP = "127.0.0.1", PortaTCP = 9100 };
            Assert.True(copier.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras.lvFotocopiadoras, CopierList, Copier>(), c => c.ID == copier.ID && c.EnderecoIP == "127.0.0.1");
            copier.Purge();
        }

        /// <summary>J225: the PaperCut printers and document types screens list what was saved.</summary>
        [Fact]
        public void J225_ImpressorasEDocumentos()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The printer and the document type are unrelated rows, each checked on its own
            // screen.
            var imp = new Impressora(db) { Nome = Nome("HP ") };
            var doc = new ImpressoraDocumento(db) { Designacao = Nome("Teste ") };
            Assert.True(imp.Insert() > 0 && doc.Insert() > 0);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.PaperCut.lvImpressoras, ImpressoraList, Impressora>(), i => i.ID == imp.ID);
            Assert.Contains(Abrir<QuabeLor.SIGE3.Gestor.PaperCut.Documentos.lvImpressoraDocumentos, ImpressoraDocumentoList, ImpressoraDocumento>(), d => d.ID == doc.ID);
            imp.Purge(); doc.Purge();
        }
    }
}
