/*
 * Saves copiers, their per-copy products and an application access restriction to MariaDB, then
 * loads each back through its Gestor list screen. A second copier with its own product proves that
 * the copier list returns only the first copier's product. The restriction is read back with its
 * type, machine and group intact. Rows are purged at the end of each test.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.AcessosPosto;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.SIGE3.Gestor.Config.AcessosPostos;
using QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras.Produtos;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// Copiers with the products sold per copy, and the consumption restrictions of a user group.
    /// </summary>
    public class FotocopiadorasRestricoesTests
    {
        [Fact]
        public void ProdutosDaFotocopiadora()
        {
            TestApp.Start();
            var copier = new Copier { Nome = "Copiadora " + Guid.NewGuid().ToString("N").Substring(0, 6), EnderecoIP = "127.0.0.9", PortaTCP = 9100 };
            // A second copier, whose product must not appear in the first copier's list.
            var outra = new Copier { Nome = copier.Nome + "b" };
            Assert.True(copier.Insert() > 0 && outra.Insert() > 0);
            // TamanhoAsInt 1 and TipoCopiaAsInt 2 are stored as integers, and TipoCopia is read
            // back as 2.
            var a4 = new CopierProduto { refCopier = copier.ID, TamanhoAsInt = 1, TipoCopiaAsInt = 2 };
            var deOutra = new CopierProduto { refCopier = outra.ID };
            Assert.True(a4.Insert() > 0 && deOutra.Insert() > 0);

            var lv = new lvFotocopiadoraProdutos();
            lv.SetListMethod(() => CopierProdutoList.GetByCopier(copier));
            lv.Refresh();
            var lidos = lv.List.Cast<CopierProduto>().ToList();
            // Exactly one product, the first copier's, is returned.
            Assert.Equal(new[] { a4.ID }, lidos.Select(p => p.ID).ToArray());
            // Copier is resolved from refCopier, giving the stored IP address.
            Assert.Equal("127.0.0.9", lidos[0].Copier.EnderecoIP);
            Assert.Equal(2, lidos[0].TipoCopia);

            a4.Purge(); deOutra.Purge(); copier.Purge(); outra.Purge();
        }

        [Fact]
        public void RestricaoGuardaTipoEMaquina()
        {
            TestApp.Start();
            // Group 77 and vending machine 12 are not inserted rows. The restriction stores them
            // only as numbers, which are compared below.
            var r = new RestricaoAcessoAplicacao { refUtilizadorGrupo = 77, refVending = 12, refRestricaoAcessoTipo = RestricaoAcessoTipos.Vending };
            Assert.True(r.Insert() > 0);

            var lv = new lvAcessoPostos();
            lv.SetListMethod(() => { var l = new RestricaoAcessoAplicacaoList(); l.SelectAll(); return l; });
            lv.Refresh();
            var lida = lv.List.Cast<RestricaoAcessoAplicacao>().Single(x => x.ID == r.ID);
            Assert.Equal(RestricaoAcessoTipos.Vending, lida.refRestricaoAcessoTipo);
            Assert.Equal(12, lida.refVending);
            Assert.Equal(77, lida.refUtilizadorGrupo);

            r.Purge();
        }
    }
}
