/*
 * Saves a station with two of three new applications linked to it, then reads it back by name and
 * by establishment number. The PostoAplicacao rows give the station's Aplicacoes, and
 * AplicacaoList.SelectByPosto gives the same applications. The unlinked third application must
 * stay out of both. After the links and rows are purged, the name lookup finds nothing.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// A posto (station) with the applications configured on it, saved and read back from MariaDB.
    /// </summary>
    public class PostoTests
    {
        [Fact]
        public void PostoIsSavedWithItsApplicationsAndReadBack()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = "PC" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var gestor = new Aplicacao(database) { Nome = nome + " Gestor", Tipo = (int)AplicacaoTipos.Gestor };
            var pos = new Aplicacao(database) { Nome = nome + " POS", Tipo = (int)AplicacaoTipos.POS };
            // This application is never linked to the station, so it must be missing from the
            // station's list.
            var outra = new Aplicacao(database) { Nome = nome + " Portaria", Tipo = (int)AplicacaoTipos.Porteiro };
            Assert.True(gestor.Insert() > 0 && pos.Insert() > 0 && outra.Insert() > 0);
            // 4242 is stored only as a number, with no establishment row inserted, and
            // GetByEstabelecimento filters on it.
            var posto = new Posto(database) { Nome = nome, IP = "127.0.0.7", Descricao = "Secretaria", refEstablecimento = 4242 };
            Assert.True(posto.Insert() > 0);
            foreach (var a in new[] { gestor, pos })
                Assert.True(new PostoAplicacao(database) { refPosto = posto.ID, refAplicacao = a.ID }.Insert() > 0);

            Posto lido = Posto.GetByNome(database, nome);
            Assert.NotNull(lido);
            Assert.Equal(posto.ID, lido.ID);
            Assert.Equal("127.0.0.7", lido.IP);
            Assert.Equal(4242, lido.refEstablecimento);
            Assert.Contains(PostoList.GetByEstabelecimento(4242), p => p.ID == posto.ID);

            var aplicacoes = lido.Aplicacoes;
            // Sorting by name removes any dependence on return order: the " Gestor" suffix sorts
            // before " POS".
            Assert.Equal(new[] { gestor.Nome, pos.Nome }, aplicacoes.Select(a => a.AplicacaoNome).OrderBy(n => n).ToArray());
            Assert.All(aplicacoes, a => Assert.Equal(nome, a.Posto.Nome));

            var noPosto = new AplicacaoList(database);
            noPosto.SelectByPosto(lido);
            // Two applications, the ones linked through PostoAplicacao.
            Assert.Equal(2, noPosto.Count);
            Assert.DoesNotContain(noPosto, a => a.ID == outra.ID);

            // The link rows are purged before the station and the applications they point to.
            foreach (var pa in aplicacoes) pa.Purge();
            posto.Purge(); gestor.Purge(); pos.Purge(); outra.Purge();
            // Once purged, the name lookup returns null.
            Assert.Null(Posto.GetByNome(database, nome));
        }
    }
}
