/*
 * Saves a vending machine with an establishment ID, an account type stored as an int and the
 * product restriction flag, then queries machines by establishment to check the filter. In the
 * same try it links a new product to a group and opens the product selector's list through its
 * button handler, then checks the grid's price, group and stock columns. The finally block removes
 * the machine even when an assertion fails.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// J222: vending machines are kept with their school, account type and product restriction, and listed by school.
    /// </summary>
    public class VendingTests
    {
        [Fact]
        public void MachinesAreListedBySchool()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "VM" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The account type is kept through TipoContaAsInt, so it is cast to int here and back
            // to ContaTipos when read.
            var v = new Vending(db) { Nome = nome, IP = "127.0.0.1", refEstablecimento = 9001, TipoContaAsInt = (int)ContaTipos.Tabela1, RestricaoProduto = true };
            Assert.True(v.Insert() > 0);
            try
            {
                var lida = Assert.Single(VendingList.SelectByEstablecimento(9001), m => m.Nome == nome);
                Assert.Equal(ContaTipos.Tabela1, (ContaTipos)lida.TipoContaAsInt);
                Assert.True(lida.RestricaoProduto);
                // Querying with 0 must still return the machine while another establishment ID
                // must not, so 0 works as no filter.
                Assert.Contains(VendingList.SelectByEstablecimento(0), m => m.Nome == nome);
                Assert.DoesNotContain(VendingList.SelectByEstablecimento(9002), m => m.Nome == nome);

                // The machine's product editor picks a product with the product selector: its list shows the
                // plain products with their stock, price and group.
                var grupo = new QuabeLor.Business.Produtos.Grupos.ProdutoGrupo(db) { Nome = "Grupo " + nome };
                Assert.True(grupo.Insert() > 0);
                var p = new QuabeLor.Business.Produtos.Produto(db) { Codigo = nome, Descricao = "Sumo " + nome, PrecoBase = 1.25m };
                Assert.True(p.Insert() > 0);
                // This ProdutoGrupos row links the product to its group, and the grid's GrupoNome
                // column comes through it.
                Assert.True(new QuabeLor.Business.Produtos.Grupos.ProdutoGrupos(db) { refProduto = p.ID, refProdutoGrupo = grupo.ID }.Insert() > 0);
                var seletor = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
                QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Aberta<QuabeLor.SIGE3.Gestor.Produtos.lvProdutos>(() =>
                {
                    // The selector's private click handler is called by name with a null sender;
                    // the lambda then returns OK as the dialog result.
                    QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Chamar(seletor, "cButton1_Click", null, EventArgs.Empty);
                    return System.Windows.Forms.DialogResult.OK;
                }, lv =>
                {
                    // The grid row is found through the Produto bound to it, by ID.
                    var celulas = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((QuabeLor.Business.Produtos.Produto)r.DataBoundItem).ID == p.ID).Cells;
                    // The price is compared in MoneyToStr's format, so the check follows whatever
                    // formatting MoneyToStr applies.
                    Assert.Equal(QuabeLor.MioConv.MoneyToStr(1.25m), celulas["PrecoBaseAsStr"].Value);
                    Assert.Equal(grupo.Nome, celulas["GrupoNome"].Value);
                    // A new product with no stock shows 0 as a double in StockGeralDisplay.
                    Assert.Equal(0d, celulas["StockGeralDisplay"].Value);
                });
            }
            finally
            {
                // the Vending service's test finds its machine by this address
                v.Purge();
            }
        }
    }
}
