/*
 * Checks products against the shared database from Sige3AppBase. One test stores a VAT rate, a
 * group and a product, then reads the product back by code and checks its type, VAT, prices, meal
 * price and group links. The other checks how the price splits when the base price already
 * includes VAT.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// Products with their group, price and VAT on MariaDB (database loaded by db/setup.sh).
    /// </summary>
    public class ProdutoTests
    {
        [Fact]
        public void ProdutoGravadoComGrupoPrecoEIvaEEncontradoPeloCodigo()
        {
            var database = Sige3AppBase.Database;
            // A random eight-hex-digit suffix keeps the code distinct between runs on the same
            // database, so GetByCodigo finds this product alone.
            string codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var iva = new Iva(database) { Nome = "Normal", Taxa = 0.23 };
            iva.Insert();
            var grupo = new ProdutoGrupo(database) { Nome = "Bar " + codigo };
            grupo.Insert();

            var produto = new Produto(database) { Codigo = codigo, Descricao = "Sumo", PrecoBase = 10m, refIva = iva.ID, Tipo = ProdutoTipos.Servico };
            produto.AddToGroup(grupo.ID);
            Assert.True(produto.Insert() > 0);

            Produto lido = ProdutoList.GetByCodigo(codigo);
            Assert.NotNull(lido);
            Assert.Equal(produto.ID, lido.ID);
            Assert.Equal(ProdutoTipos.Servico, lido.Tipo);
            Assert.Equal(0.23, lido.Iva.Taxa);
            // The base price 10 with 23% VAT gives 10 × 1.23 = 12.30.
            Assert.Equal(12.30m, lido.PrecoComIva);
            // as a meal for a user of no tier it has no fine: its price and VAT only
            PrecoRefeicao refeicao = lido.GetBusiness().GetPrecoRefeicaoWithMulta(null);
            Assert.False(refeicao.IsMulta);
            Assert.Equal(12.30m, refeicao.PrecoComMulta);
            Assert.True(lido.Grupos.Contains(grupo.ID));
            Assert.True(ProdutoList.GetByGrupo(grupo).Contains(produto.ID));
            // An unknown code gives null, not an exception.
            Assert.Null(ProdutoList.GetByCodigo(codigo + "x"));
        }

        [Fact]
        public void PrecoComIvaIncluidoTiraOIvaDoPrecoSemIva()
        {
            var database = Sige3AppBase.Database;
            var iva = new Iva(database) { Nome = "Intermédia", Taxa = 0.13 };
            iva.Insert();
            var produto = new Produto(database) { Codigo = "PI" + Guid.NewGuid().ToString("N").Substring(0, 8), PrecoBase = 11.30m, refIva = iva.ID, IvaIncluido = true };
            Assert.Equal(11.30m, produto.PrecoComIva);
            // With IvaIncluido set, the base 11.30 is the price with VAT, and 11.30 / 1.13 = 10.00
            // is the price without it.
            Assert.Equal(10.00m, produto.PrecoSemIva);
        }
    }
}
