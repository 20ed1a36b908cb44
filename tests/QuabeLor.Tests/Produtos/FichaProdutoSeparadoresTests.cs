using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// The product screen opened from the products list as the Gestor's tree does, and the lists of its tabs, on MariaDB.
    /// </summary>
    public class FichaProdutoSeparadoresTests
    {
        private static Produto NovoProduto(ProdutoTipos tipo = ProdutoTipos.Produto)
        {
            var p = new Produto(Sige3AppBase.Database) { Codigo = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Sandes", PrecoBase = 1.2m, Tipo = tipo };
            p.Insert();
            return p;
        }

        /// <summary>Opens the product's editor from the products list, as a double-click on its row does.</summary>
        private static ItemViewer Abrir(Produto p, Form f)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var lv = new lvProdutos();
            lv.SetListMethod(ProdutoInfoList.GetAll);
            f.Controls.Add(lv);
            var iv = lv.CreateEditor(Produto.GetByID(p.ID));
            iv.Item = Produto.GetByID(p.ID);
            f.Controls.Add(iv);
            f.Show();
            return iv;
        }

        /// <summary>The first list of type T among the screen's tabs.</summary>
        private static T Aba<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                var t = x as T ?? Aba<T>(x);
                if (t != null)
                    return t;
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<object> Linhas(ListViewer lv)
        {
            return lv.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem);
        }

        /// <summary>J227: Products (the tree's list; a product opens in its editor, a pass in the pass editor).</summary>
        [Fact]
        public void J227_ProdutoDaListaAbreNaSuaFicha()
        {
            Produto p = NovoProduto();
            using (var f = new Form())
            {
                var iv = Abrir(p, f);
                Assert.IsType<ivProdutos>(iv);
                Assert.Equal(p.ID, ((Produto)iv.Item).ID);
                Assert.IsType<ivProdutoPasse>(new lvProdutos().CreateEditor(NovoProduto(ProdutoTipos.Passe)));
            }
        }
    }
}
