/*
 * Saves stations with their delivery point, hardware, watched canteens and POS pages, then loads
 * each list through its Gestor screen or list class. The Carregar helper refreshes a ListViewer
 * from a delegate and returns plain objects, which each test casts. Every per-station list is
 * checked to return only that station's rows, using a second station whose rows must be left out.
 * POS pages must come back in their Ordem order, not their insertion order.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Postos.Visualizacao;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Postos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// The stations screen and the per-station lists its commands open, loaded from MariaDB.
    /// </summary>
    public class PostosEcransTests
    {
        /// <summary>
        /// Unlike the typed helper, this one does not start the application, so each test calls
        /// TestApp.Start first.
        /// </summary>
        private static object[] Carregar(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            lv.SetListMethod(lista);
            lv.Refresh();
            return lv.List.Cast<object>().ToArray();
        }

        [Fact]
        public void PostoListadoGravaOPontoDeEntrega()
        {
            TestApp.Start();
            var ponto = new PontoEntrega { Descricao = "Bar " + Guid.NewGuid().ToString("N").Substring(0, 6), DisponivelPortal = true };
            Assert.True(ponto.Insert() > 0);
            var posto = new Posto { Nome = "PE" + Guid.NewGuid().ToString("N").Substring(0, 8), IP = "127.0.0.5" };
            // The delivery point is set on the extra data before Insert, and GetByID reads it back
            // from storage.
            posto.PostoDadosExtra.refPontoEntrega = ponto.ID;
            Assert.True(posto.Insert() > 0);

            Assert.Contains(Carregar(new lvPostos(), () => PostoList.GetAll()), o => ((Posto)o).ID == posto.ID);
            Assert.Contains(Carregar(new lvPontoEntrega(), () => PontoEntregaList.GetAll()), o => ((PontoEntrega)o).ID == ponto.ID);
            Assert.Equal(ponto.ID, Posto.GetByID(Sige3AppBase.Database, posto.ID).PostoDadosExtra.refPontoEntrega);

            // The extra-data row is purged on its own, before the station it belongs to.
            posto.PostoDadosExtra.Purge(); posto.Purge(); ponto.Purge();
        }

        [Fact]
        public void ListasDoPostoMostramSoOQueEDele()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var posto = new Posto { Nome = "PL" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            var outro = new Posto { Nome = posto.Nome + "b" };
            var refeitorio = new Refeitorio(database) { Nome = "Cantina " + posto.Nome };
            Assert.True(posto.Insert() > 0 && outro.Insert() > 0 && refeitorio.Insert() > 0);
            var hw = new PostoHardware { refPosto = posto.ID, Tipo = (int)QuabeLor.Hardware.HardwareTipos.TF_WINCASH4DNETSERVER_CK, Porta = "COM3" };
            // The IP lives in the hardware's extra data and is compared after the reload.
            hw.PostoHardwareExtra.IP = "10.0.0.9";
            var visto = new ConfigPorteiroPostoLocal { refPosto = posto.ID, Tipo = VisualizacaoTipo.Refeitorio, refRefeitorio = refeitorio.ID };
            // The same canteen watched from the other station, which must not show in this
            // station's list.
            var alheio = new ConfigPorteiroPostoLocal { refPosto = outro.ID, Tipo = VisualizacaoTipo.Refeitorio, refRefeitorio = refeitorio.ID };
            Assert.True(hw.Insert() > 0 && visto.Insert() > 0 && alheio.Insert() > 0);

            var hardware = Carregar(new QuabeLor.SIGE3.Gestor.Postos.Hardware.lvHardware(), () => PostoHardwareList.GetByPosto(posto)).Cast<PostoHardware>().Single();
            Assert.Equal("10.0.0.9", hardware.PostoHardwareExtra.IP);
            Assert.Equal(posto.Nome, hardware.PostoNome);
            var vistas = Carregar(new QuabeLor.SIGE3.Gestor.Postos.Visualizacao.lvPorteiroPostoLocais(), () => ConfigPorteiroPostoLocalList.GetByPosto(posto)).Cast<ConfigPorteiroPostoLocal>().ToArray();
            Assert.Equal(new[] { visto.ID }, vistas.Select(v => v.ID).ToArray());
            // For a canteen view, NomeTerminal is the canteen's name.
            Assert.Equal(refeitorio.Nome, vistas[0].NomeTerminal);

            hw.PostoHardwareExtra.Purge(); hw.Purge(); visto.Purge(); alheio.Purge(); refeitorio.Purge(); posto.Purge(); outro.Purge();
        }

        [Fact]
        public void PaginasDoPostoPelaOrdem()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var posto = new Posto { Nome = "PP" + Guid.NewGuid().ToString("N").Substring(0, 8) };
            var p1 = new POSPagina(database) { Nome = "Bebidas" };
            var p2 = new POSPagina(database) { Nome = "Sopas" };
            Assert.True(posto.Insert() > 0 && p1.Insert() > 0 && p2.Insert() > 0);
            // Sopas is linked first with Ordem 1 and Bebidas second with Ordem 0, so the expected
            // order Bebidas, Sopas can only come from Ordem.
            new POSPaginaPosto(database) { refPosto = posto.ID, refPOSPagina = p2.ID, Ordem = 1 }.Insert();
            new POSPaginaPosto(database) { refPosto = posto.ID, refPOSPagina = p1.ID, Ordem = 0 }.Insert();

            var paginas = new POSPaginaPostoList(database);
            paginas.SelectByPosto(posto);
            Assert.Equal(new[] { "Bebidas", "Sopas" }, paginas.Select(p => p.PosPagina.Nome).ToArray());

            // The page links are purged before the pages and the station.
            foreach (var p in paginas) p.Purge();
            p1.Purge(); p2.Purge(); posto.Purge();
        }
    }
}
