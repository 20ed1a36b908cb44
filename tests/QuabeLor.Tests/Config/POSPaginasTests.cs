/*
 * Copies one POS page's products into another through the page's edit view, then saves and checks
 * the result in the database. The source page gets Bolo then Sumo. The test sets the view's
 * private page combo to the source page and calls CopyProductsFromPage through reflection. The
 * listed products must keep the source order. After Save, the re-read page must carry the new
 * button text and the copied product IDs in that order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.SIGE3.Gestor.Postos.POS;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// A POS page's record: its products, on MariaDB.
    /// </summary>
    public class POSPaginasTests
    {
        /// <summary>
        /// Flags for reaching the view's private fields and methods.
        /// </summary>
        private const BindingFlags Bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>J217: POS pages: the page's record copies another page's products, in their order, and saves the page.</summary>
        [Fact]
        public void J217_PaginaCopiaProdutosDeOutra()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            var sumo = new Produto(db) { Descricao = "Sumo" };
            var bolo = new Produto(db) { Descricao = "Bolo" };
            Assert.True(sumo.Insert() > 0 && bolo.Insert() > 0);
            var origem = new POSPagina(db) { Nome = "Bar " + Guid.NewGuid().ToString("N").Substring(0, 6), TextoBotao = "Bar" };
            var pagina = new POSPagina(db) { Nome = "Nova", TextoBotao = "Nova" };
            Assert.True(origem.Insert() > 0 && pagina.Insert() > 0);
            // Bolo is deliberately placed before Sumo, so the checks below test that the copy
            // keeps this order.
            origem.UpdateProdutos(new ProdutoList(db) { bolo, sumo });

            using (var f = new Form())
            {
                var iv = new ivPOSPagina { Item = pagina };
                f.Controls.Add(iv);
                f.Show();
                // The private combo picks the source page by its ID.
                var cb = (ComboBox)typeof(ivPOSPagina).GetField("cbCopyProdutosPaginas", Bf).GetValue(iv);
                cb.SelectedValue = origem.ID;
                typeof(ivPOSPagina).GetMethod("CopyProductsFromPage", Bf).Invoke(iv, null);
                var lb = (ListBox)typeof(ivPOSPagina).GetField("lbProdutos", Bf).GetValue(iv);
                // The copied products appear in the list box in the source page's order.
                Assert.Equal(new[] { "Bolo", "Sumo" }, lb.Items.Cast<POSPaginaProduto>().Select(p => p.ProdutoNome));
                // The button text is changed on the bound item, so Save writes it together with
                // the copied products.
                pagina.TextoBotao = "Lanche";
                Assert.True(iv.Save().Ok);
            }
            // Re-read from the database, so both the text and the products come from storage.
            var lida = POSPaginaList.GetAll(db).Single(p => p.ID == pagina.ID);
            Assert.Equal("Lanche", lida.TextoBotao);
            Assert.Equal(new[] { bolo.ID, sumo.ID }, lida.Produtos.Select(p => p.refProduto));
        }
    }
}
