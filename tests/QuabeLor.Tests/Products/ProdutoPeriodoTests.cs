/*
 * Inserts two products, each with one sales period, and checks that selecting a ProdutoPeriodoList
 * by one product returns only that product's period. Product codes get a random eight-character
 * suffix, so repeated runs against the same database never collide on Codigo.
 */
using System;
using System.Linq;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Sales periods of a product (J241): the periods the screen lists for one product.
    /// </summary>
    public class ProdutoPeriodoTests
    {
        [Fact]
        public void PeriodosDeVendaDoProduto()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            var passe = new Produto(database) { Codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Passe mensal" };
            passe.Insert();
            var outro = new Produto(database) { Codigo = "P" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Outro" };
            outro.Insert();
            new ProdutoPeriodo(database) { refProduto = passe.ID, DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(10), diasValidade = 30 }.Insert();
            new ProdutoPeriodo(database) { refProduto = outro.ID, DataInicio = DateTime.Today, DataFim = DateTime.Today, diasValidade = 1 }.Insert();

            // The other product's period, with diasValidade 1, is there so that Single fails if
            // the selection ignores the product it is given.
            var l = new ProdutoPeriodoList(database);
            l.SelectByProduto(passe);
            Assert.Equal(30, l.Single().diasValidade);
        }
    }
}
