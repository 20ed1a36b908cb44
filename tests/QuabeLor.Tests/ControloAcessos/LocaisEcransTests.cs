/*
 * Drives the location and space-management list screens against the live application database.
 * Each test starts the app, inserts its own rows with names made unique by Nome, binds a list
 * viewer to a list method, refreshes it, and checks what the screen reads back or creates. Where
 * screen code asks for confirmation, ResponderSim answers the box from a timer. One private screen
 * method and one non-public property are reached by reflection. Every test purges what it
 * inserted, children before parents, so rows from one run do not remain for the next.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.ControloAcessos
{
    /// <summary>
    /// The screens under the locations: a point's door, the groups of points, the products sold in a location and the
    /// space-management pages and fees, on MariaDB.
    /// </summary>
    public class LocaisEcransTests
    {
        private static string Nome(string p)
        {
            // Appends the first eight hex digits of a new GUID (the "N" format has no dashes), so
            // "Escola " becomes "Escola " plus eight characters and repeated runs do not meet an
            // existing name.
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Answers Yes to the next message box the code opens.</summary>
        private static Timer ResponderSim()
        {
            // A Windows Forms timer ticks through the message loop, so it still fires while the
            // modal box is pumping messages; every 200 ms it looks again until a box is found.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        f.DialogResult = DialogResult.Yes;
                        t.Stop();
                        return;
                    }
            };
            t.Start();
            // The caller wraps the timer in using, so disposing it ends the polling even if no box
            // ever opened.
            return t;
        }

        /// <summary>J200: the locations screen lists a location; clearing its occupancy exits whoever is inside by its
        /// automatic exit point, and out of its parent location by the parent's.</summary>
        [Fact]
        public void J200_LimparOcupacaoDoLocalEDoPai()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var pai = new AcessoLocal(db) { Nome = Nome("Escola ") };
            Assert.True(pai.Insert() > 0);
            // The child location points at the parent through refParentLocalID, which is what lets
            // clearing the child reach the parent too.
            var local = new AcessoLocal(db) { Nome = Nome("Ginasio "), refParentLocalID = pai.ID };
            Assert.True(local.Insert() > 0);
            var ut = new QuabeLor.Business.Utilizadores.Utilizador(db);
            Assert.True(ut.Insert() > 0);
            var entradas = new System.Collections.Generic.List<QuabeLor.Business.Utilizadores.UtilizadorAcesso>();
            foreach (var l in new[] { pai, local })
            {
                // Each location gets its own automatic exit point and the user enters through it,
                // so there is an entry to close in both the child and the parent.
                var ponto = new AcessoPonto(db) { Nome = Nome("Saida "), refAcessoLocal = l.ID };
                Assert.True(ponto.Insert() > 0);
                l.refPontoAcessoSaidaAutomatica = ponto.ID;
                Assert.True(l.Update());
                // The time is Now plus (count − 2) hours: the parent's entry is at −2 hours and
                // the child's at −1, so the parent entry comes first.
                entradas.Add(ut.Acessos.RegisterAccess(QuabeLor.Types.Enums2.AccessTypes.Entrada, DateTime.Today, DateTime.Now.AddHours(entradas.Count - 2), ponto, "", "", true, default(QuabeLor.Types.Enums2.AccessValidation)));
            }

            var lv = new QuabeLor.SIGE3.Gestor.Config.Locais.lvLocais();
            lv.SetListMethod(() => ListViewer.GetAll<AcessoLocalList>());
            lv.Refresh();
            // The location object is taken from the screen's loaded list, so the clearing acts on
            // what the screen holds.
            var lido = lv.List.Cast<AcessoLocal>().Single(l => l.ID == local.ID);
            using (ResponderSim())
                Assert.True((bool)typeof(QuabeLor.SIGE3.Gestor.Config.Locais.lvLocais).GetMethod("LimparCoupacao", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv, new object[] { lido }));

            foreach (var l in new[] { local, pai })
            {
                // For each location, the user's latest access row there must now be an exit,
                // nobody may be counted inside, and the exit must come from that location's own
                // automatic exit point.
                var ultimo = new AcessoLocalUtilizadorList(db);
                ultimo.SelectRowByUtilizadorLocal(ut.ID, l.ID);
                Assert.Equal(QuabeLor.Types.Enums2.AccessTypes.Saida, ultimo.Single().Tipo);
                Assert.Equal(0, UtilizadoresDentroList.GetAll().Single(d => d.ID == l.ID).UtilizadoresDentro);
                var saida = new QuabeLor.Business.Utilizadores.UtilizadorAcesso(db);
                Assert.True(saida.Select(ultimo.Single().ID));
                Assert.Equal(l.refPontoAcessoSaidaAutomatica, saida.refPontoAcesso);
                // Cleanup removes the generated exits and exit points first, then the entries,
                // then the user and the locations, child before parent.
                saida.Purge();
                l.PontoSaidaAutomatica.Purge();
            }
            foreach (var e in entradas) e.Purge();
            ut.Purge(); local.Purge(); pai.Purge();
        }

        /// <summary>J199: the door set up from an access point's command is saved as that point's door.</summary>
        [Fact]
        public void J199_PortaGravadaNoPontoDeAcesso()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ponto = new AcessoPonto(db) { Nome = Nome("Portao ") };
            Assert.True(ponto.Insert() > 0);
            var iv = new QuabeLor.SIGE3.Gestor.Acessos.AcessoPorta.ivAcessoPontoPorta();
            // ParentObject on ItemViewer is non-public, so reflection sets the point that the door
            // is saved for.
            typeof(ItemViewer).GetProperty("ParentObject", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(iv, ponto);
            iv.Item = new AcessoPontoPorta(db) { Nome = "Entrada", Rele = 2, TempoAbertura = 5 };
            using (var f = new Form())
            {
                f.Controls.Add(iv);
                // The viewer sits on a shown form before Save, so it saves with its controls
                // created, as it would on screen.
                f.Show();
                Assert.True(iv.Save().Ok);
            }
            // Reading Porta back from the point checks the link, and its relay and opening time
            // must be the 2 and 5 set above.
            var porta = ponto.Porta;
            Assert.Equal(new[] { 2, 5 }, new[] { porta.Rele, porta.TempoAbertura });
            porta.Purge(); ponto.Purge();
        }

        /// <summary>J201: a group of access points lists its points with the group's and the point's names.</summary>
        [Fact]
        public void J201_PontosDoGrupo()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new AcessoPontoGrupo(db) { Nome = Nome("Entradas ") };
            var ponto = new AcessoPonto(db) { Nome = Nome("Porta ") };
            Assert.True(grupo.Insert() > 0 && ponto.Insert() > 0);
            // The link row is what ties the point to the group; it is purged first at the end.
            var ligacao = new AcessoPontoGrupos(db) { refAcessoPontoGrupo = grupo.ID, refAcessoPonto = ponto.ID };
            Assert.True(ligacao.Insert() > 0);

            var grupos = new QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.Grupo.lvAcessoPontoGrupos();
            grupos.SetListMethod(() => ListViewer.GetAll<AcessoPontoGrupoList>());
            grupos.Refresh();
            Assert.Contains(grupos.List.Cast<AcessoPontoGrupo>(), g => g.ID == grupo.ID);
            // Giving the group as ParentObject makes new items from this list belong to that
            // group, as CreateItem checks below.
            var lv = new QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.GrupoPontos.lvGrupoAcessoPontos { ParentObject = grupo };
            lv.SetListMethod(() => AcessoPontoGruposList.GetByGrupo(grupo));
            lv.Refresh();
            var linha = lv.List.Cast<AcessoPontoGrupos>().Single();
            // Each link row carries the group's and point's names, so the screen can show them
            // without loading either object.
            Assert.Equal(new[] { grupo.Nome, ponto.Nome }, new[] { linha.GrupoNome, linha.AcessoNome });
            Assert.Equal(grupo.ID, ((AcessoPontoGrupos)lv.CreateItem()).refAcessoPontoGrupo);
            ligacao.Purge(); ponto.Purge(); grupo.Purge();
        }

        /// <summary>J203: the product groups sold in a location are listed under the location, by name.</summary>
        [Fact]
        public void J203_ProdutosDoLocal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = Nome("Piscina ") };
            var pg = new ProdutoGrupo(db) { Nome = Nome("Aulas ") };
            Assert.True(local.Insert() > 0 && pg.Insert() > 0);
            var pl = new GestaoEspacosProdutoLocal(db) { refacessolocal = local.ID, refProdutoGrupo = pg.ID };
            Assert.True(pl.Insert() > 0);

            // As with the point groups, ParentObject makes a new product row belong to this
            // location.
            var lv = new QuabeLor.SIGE3.Gestor.Config.Locais.Produtos.lvGestaoEspacoProdutoLocal { ParentObject = local };
            lv.SetListMethod(() => local.GetGrupoProdutosEspacos());
            lv.Refresh();
            Assert.Equal(pg.Nome, lv.List.Cast<GestaoEspacosProdutoLocal>().Single().ProdutoGrupoNome);
            Assert.Equal(local.ID, ((GestaoEspacosProdutoLocal)lv.CreateItem()).refacessolocal);
            pl.Purge(); pg.Purge(); local.Purge();
        }

        /// <summary>J204: the space-management pages show the location and the station; a new fee schedule is monthly.</summary>
        [Fact]
        public void J204_PaginasEMensalidades()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = Nome("Campo ") };
            var posto = new Posto { Nome = Nome("P") };
            Assert.True(local.Insert() > 0 && posto.Insert() > 0);
            var pagina = new GestaoEspaco(db) { refAcessoLocal = local.ID, refPosto = posto.ID };
            Assert.True(pagina.Insert() > 0);

            var lv = new QuabeLor.SIGE3.Gestor.GestaoEspacos.lvGestaoEspacosPages();
            lv.SetListMethod(() => ListViewer.GetAll<GestaoEspacoList>());
            lv.Refresh();
            var lida = lv.List.Cast<GestaoEspaco>().Single(g => g.ID == pagina.ID);
            // A page shows the location's name as TextoBotao and the station's name as PostoNome.
            Assert.Equal(new[] { local.Nome, posto.Nome }, new[] { lida.TextoBotao, lida.PostoNome });
            // A blank item from the fees screen must already be marked as a monthly schedule; it
            // is never saved, so it needs no cleanup.
            Assert.True(((GestaoEspacoBase)new QuabeLor.SIGE3.Gestor.GestaoEspacos.lvGestaoEspacosMensalidades().CreateItem()).IsMensalidade);
            pagina.Purge(); posto.Purge(); local.Purge();
        }
    }
}
