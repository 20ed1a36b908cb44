/*
 * Each test writes linked configuration rows to MariaDB, reads them back into fresh objects, and
 * then loads them through the Gestor list screen that shows them. The Carregar helper points a
 * ListViewer at a list-producing delegate, refreshes it, and returns the rows as a typed array.
 * The Nome helper gives every inserted name a random suffix, so rows from other runs or other
 * tests never match. Rows are inserted parent first, because children need the parent's ID. They
 * are purged in the reverse order.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Emails;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// Locations, establishments, laundries and e-mail texts, loaded by their list screens from MariaDB.
    /// </summary>
    public class ConfigEcransTests
    {
        /// <summary>
        /// Loads a screen's rows: the delegate becomes the list method, Refresh fills List, and
        /// every row is cast to T. A row of another type makes the Cast throw.
        /// </summary>
        private static T[] Carregar<T>(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            TestApp.Start();
            lv.SetListMethod(lista);
            lv.Refresh();
            return lv.List.Cast<T>().ToArray();
        }

        /// <summary>
        /// Appends the first 8 of the 32 hex digits of a new GUID in "N" format. For example,
        /// "Escola" becomes "Escola" followed by 8 hex characters, so lookups by name stay unique
        /// between runs.
        /// </summary>
        private static string Nome(string p)
        {
            return p + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void LocalGuardaSaidaAutomaticaELocalPaiEListaPontosESubLocais()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var pai = new AcessoLocal(db) { Nome = Nome("Escola") };
            Assert.True(pai.Insert() > 0);
            // The child local points to the parent through refParentLocalID, which is read back
            // below as LocalPai.
            var local = new AcessoLocal(db) { Nome = Nome("Ginasio"), refParentLocalID = pai.ID, SaidaAutomatica = true, PermiteSaidaLotado = true };
            Assert.True(local.Insert() > 0);
            var ponto = new AcessoPonto(db) { Nome = Nome("Porta"), refAcessoLocal = local.ID };
            Assert.True(ponto.Insert() > 0);
            // The access point needs the local's ID before it can be inserted, so the local is
            // saved first and only afterwards updated with its exit point.
            local.refPontoAcessoSaidaAutomatica = ponto.ID;
            Assert.True(local.Update());
            var sub = new GestaoEspacoSubLocal(db) { Nome = "Balneário", refLocal = local.ID, controlalotacao = true, Lotacao = 12 };
            Assert.True(sub.Insert() > 0);

            // Reading into a new object checks the stored values, not the ones still held in
            // memory.
            var lido = new AcessoLocal(db);
            Assert.True(lido.Select(local.ID));
            Assert.True(lido.SaidaAutomatica && lido.PermiteSaidaLotado);
            Assert.Equal(ponto.ID, lido.PontoSaidaAutomatica.ID);
            Assert.Equal(pai.Nome, lido.LocalPai.Nome);
            // The local has exactly one access point, so Single holds, and LocalNome comes from
            // the point's local.
            var pontos = Carregar<AcessoPonto>(new QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.lvAcessoPontos(), () => AcessoPontoList.GetByLocal(lido));
            Assert.Equal(local.Nome, pontos.Single().LocalNome);
            var subs = Carregar<GestaoEspacoSubLocal>(new QuabeLor.SIGE3.Gestor.Config.Locais.Produtos.lvGestaoEspacoSubLocal(), () => lido.GetGestaoEspacoSubLocal());
            Assert.Equal(12, subs.Single().Lotacao);

            // Purges children before parents, in the reverse order of insertion.
            sub.Purge(); ponto.Purge(); local.Purge(); pai.Purge();
        }

        [Fact]
        public void NovoEstabelecimentoRecebeONumeroSeguinte()
        {
            TestApp.Start();
            // The next number is taken before the insert. After a row is saved with it, the next
            // number moves up by one, for example from 7 to 8.
            int proximo = EstablecimentoList.GetNextNumero();
            var e = new Establecimento(Sige3AppBase.Database) { Nome = Nome("Escola"), Numero = proximo };
            Assert.True(e.Insert() > 0);
            Assert.Equal(proximo + 1, EstablecimentoList.GetNextNumero());
            var ciclo = new CicloEstablecimento { refEstablecimento = e.ID, CAE = "85200" };
            Assert.True(ciclo.Insert() > 0);

            Assert.Contains(Carregar<Establecimento>(new QuabeLor.SIGE3.Gestor.Config.Entidades.lvEstablecimento(), () => EstablecimentoList.GetAll()), x => x.ID == e.ID);
            var ciclos = Carregar<CicloEstablecimento>(new QuabeLor.SIGE3.Gestor.Config.Entidades.lvCicloEstablecimento(), () => { var l = new CicloEstablecimentoList(); l.SelectAll(); return l; });
            // EstablecimentoNome on the cycle comes from the establishment that refEstablecimento
            // points to.
            Assert.Equal(e.Nome, ciclos.Single(c => c.ID == ciclo.ID).EstablecimentoNome);

            ciclo.Purge(); e.Purge();
        }

        [Fact]
        public void ProgramasDaMaquinaDaLavandaria()
        {
            TestApp.Start();
            var lavandaria = new Lavandaria { Nome = Nome("Lav"), IP = "10.0.0.20", Porto = 9100 };
            Assert.True(lavandaria.Insert() > 0);
            var maquina = new LavandariaMaquina { refLavandaria = lavandaria.ID, Numero = 3 };
            var programa = new LavandariaPrograma { Nome = Nome("Algodão"), Numero = 40 };
            Assert.True(maquina.Insert() > 0 && programa.Insert() > 0);
            var produto = new LavandariaProduto { refLavandariaMaquina = maquina.ID, refLavandariaPrograma = programa.ID };
            Assert.True(produto.Insert() > 0);

            // The laundry's Maquinas list holds only the one machine inserted for it, numbered 3.
            Assert.Equal(new[] { 3 }, lavandaria.Maquinas.Select(m => m.Numero).ToArray());
            var programas = Carregar<LavandariaProduto>(new QuabeLor.SIGE3.Gestor.Config.Lavandarias.lvLavandariaProduto(), () => LavandariaProdutoList.GetByMaquina(maquina));
            // The product joins a machine to a program, and ProgramaNome is resolved from
            // refLavandariaPrograma.
            Assert.Equal(programa.Nome, programas.Single().ProgramaNome);

            produto.Purge(); programa.Purge(); maquina.Purge(); lavandaria.Purge();
        }

        [Fact]
        public void TextoDeEmailPorTipo()
        {
            TestApp.Start();
            var texto = new ConfigEmail { Assunto = Nome("Saldo"), Tipo = EmailTipos.BarRecarga };
            // The message is set with a #SaldoBar# marker, and after a reload it must come back
            // through GetMensagemWithImagens unchanged.
            texto.SetMensagemWithMensagens("<p>Saldo: #SaldoBar#</p>");
            Assert.True(texto.Insert() > 0);
            // Other texts of the same type may already exist, so only the type of the row found is
            // checked.
            Assert.Equal(EmailTipos.BarRecarga, ConfigEmailList.GetByTipo(EmailTipos.BarRecarga).Tipo);
            var lido = new ConfigEmail();
            Assert.True(lido.Select(texto.ID));
            Assert.Equal("<p>Saldo: #SaldoBar#</p>", lido.GetMensagemWithImagens);
            var lista = Carregar<ConfigEmail>(new QuabeLor.SIGE3.Gestor.Emails.lvConfigEmail(), () => { var l = new ConfigEmailList(); l.SelectAll(); return l; });
            // TipoAsStr is expected to equal the enum member's name.
            Assert.Equal(EmailTipos.BarRecarga.ToString(), lista.Single(c => c.ID == texto.ID).TipoAsStr);

            texto.Purge();
        }
    }
}
