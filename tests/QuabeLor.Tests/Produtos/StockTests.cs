/*
 * Checks that each movement changes stock only in the warehouse it names. Several movement types
 * are recorded in two warehouses, and the per-warehouse stock is read back from the database.
 */
using System;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// Stock movements changing a product's stock in one warehouse only, on MariaDB.
    /// </summary>
    public class StockTests
    {
        /// <summary>
        /// Inserts one movement, timed a number of minutes from now, so the order of the movements
        /// is fixed by their dates. A failed insert fails the test at once.
        /// </summary>
        private static void Movimento(Produto p, Armazem a, ProdutoIOTipo tipo, double quant, int minutos)
        {
            var io = new ProdutoIO(Sige3AppBase.Database) { refProduto = p.ID, refArmazem = a.ID, Tipo = tipo, Quant = quant, Data = DateTime.Now.AddMinutes(minutos) };
            Assert.True(io.Insert() > 0);
        }

        [Fact]
        public void MovimentosMudamOStockDoArmazemEmQueSaoFeitos()
        {
            var database = Sige3AppBase.Database;
            var bar = new Armazem(database) { Nome = "Bar" };
            bar.Insert();
            var cozinha = new Armazem(database) { Nome = "Cozinha" };
            cozinha.Insert();
            var produto = new Produto(database) { Codigo = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Iogurte", ControlaStock = true };
            produto.Insert();

            Movimento(produto, bar, ProdutoIOTipo.Entrada, 10, -5);
            Movimento(produto, bar, ProdutoIOTipo.Saida, 3, -4);
            Movimento(produto, bar, ProdutoIOTipo.Quebra, 1, -3);
            Movimento(produto, bar, ProdutoIOTipo.Reserva, 2, -2);
            Movimento(produto, cozinha, ProdutoIOTipo.Entrada, 4, -5);

            // For the bar, 10 in − 3 sold − 1 broken = 6; the reservation of 2 is expected not to
            // reduce stock. The kitchen keeps its own 4.
            Assert.Equal(6, produto.GetStockByArmazem(bar.ID));
            Assert.Equal(4, produto.GetStockByArmazem(cozinha.ID));

            // An adjustment records the difference to the counted stock (20 - 6).
            Movimento(produto, bar, ProdutoIOTipo.SetStock, 14, -1);
            Movimento(produto, bar, ProdutoIOTipo.Saida, 5, 0);
            Assert.Equal(15, produto.GetStockByArmazem(bar.ID));
        }
    }
}
