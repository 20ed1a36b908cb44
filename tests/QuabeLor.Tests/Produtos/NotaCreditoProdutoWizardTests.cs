/*
 * Runs the credit-note wizard form on a real integrated debit note without clicking through its
 * pages. Private fields are read by reflection, and the page handlers wpSelect_ShowFromNext and
 * wpProcess_ShowFromNext are invoked directly, in the order the wizard reaches them. Choosing the
 * group is expected to set the product, the first handler lists that product's documents, and the
 * second processes the document selected in between. The final check confirms through the database
 * that the document was reversed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// The product credit-note wizard, run through its pages, on MariaDB.
    /// </summary>
    public class NotaCreditoProdutoWizardTests
    {
        /// <summary>J245: Product credit notes (the group's product is chosen, today's debit note of it is listed and reversed).</summary>
        [Fact]
        public void J245_NotaDeDebitoDoProdutoEscolhidoEEstornada()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new ProdutoGrupo(db) { Nome = "Papelaria " + codigo };
            grupo.Insert();
            var produto = new Produto(db) { Codigo = codigo, Descricao = "Caderno", Tipo = ProdutoTipos.Produto };
            produto.Insert();
            produto.AddGrupo(grupo);
            var td = new TipoDocumento(db) { Codigo = "ND", Nome = "Nota de débito", Tipo = TiposDocumento.NotaDebito };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = codigo.Substring(0, 6), refTipoDocumento = td.ID };
            serie.Insert();
            var doc = new Documento(db) { Descricao = "Caderno", refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            doc.AddLinha(produto.ID, "Caderno", 1, 2.50m, 0.23, true);
            Assert.True(doc.InsertAndIntegrate(true).IsOk());

            var bf = BindingFlags.Instance | BindingFlags.NonPublic;
            // campo reads a private instance field by name; a name that is not found makes
            // GetField return null, and the test then fails on GetValue.
            System.Func<frmNotaCreditoProduto, string, object> campo = (f, n) => typeof(frmNotaCreditoProduto).GetField(n, bf).GetValue(f);
            using (var frm = new frmNotaCreditoProduto())
            {
                frm.Show();
                var grupos = (ComboBox)campo(frm, "cbProdutoGrupo");
                // The group is new and holds only this product, so selecting it should leave that
                // product in the form's produto field.
                grupos.SelectedItem = grupos.Items.Cast<ProdutoGrupo>().Single(g => g.ID == grupo.ID);
                Assert.Equal(produto.ID, ((Produto)campo(frm, "produto")).ID);
                typeof(frmNotaCreditoProduto).GetMethod("wpSelect_ShowFromNext", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                var docs = (DataGridView)campo(frm, "dgsDocumentos");
                // The selection is cleared first, so only the seeded document is selected when
                // processing starts.
                docs.ClearSelection();
                docs.Rows.Cast<DataGridViewRow>().Single(r => ((Documento)r.DataBoundItem).ID == doc.ID).Selected = true;
                typeof(frmNotaCreditoProduto).GetMethod("wpProcess_ShowFromNext", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                var info = (DataGridView)campo(frm, "dgsInfo");
                // Processing fills dgsInfo in the background, so the loop pumps Windows messages
                // every 50 ms for at most 300 rounds, about 15 seconds, until a row appears.
                for (int i = 0; i < 300 && info.Rows.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // An empty third cell in the first info row is what the test takes as a processed
                // document.
                Assert.Equal("", info.Rows[0].Cells[2].Value);
            }
            // Checked after the form is disposed: the reloaded document can no longer be reversed,
            // which shows the wizard reversed it.
            Assert.False(Documento.GetByID(db, doc.ID).CanExtornar(false, false));
        }
    }
}
