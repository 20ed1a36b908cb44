/*
 * Seeds the `EntidadeProduto` table with two pending products and opens `frmImportTordeLio`. Its
 * private page handlers are called by reflection to load the grid and to process the selection.
 * The test then checks that only the selected row became a `Produto`, and that both rows were
 * stamped with `dataimportacao`, the unselected one with the refusal message.
 */
using System;
using System.Configuration;
using System.Reflection;
using MySqlConnector;
using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.Data;
using QuabeLor.Partners.tordelio;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The TordeLio database (SQL Server; here tables of the test database stand in for it).
    /// </summary>
    public class TordelioTests
    {
        /// <summary>
        /// Builds the connection string from the test database's settings. `ConectTordeLio` is
        /// pointed at it.
        /// </summary>
        static string Ligacao()
        {
            var s = ConfigurationManager.AppSettings;
            return "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
        }

        /// <summary>J090: TordeLio import: of the pending products listed, the one chosen becomes a product and the
        /// other is marked refused; both leave the pending list.</summary>
        [Fact]
        public void ChosenPendingProductIsImportedAndTheOtherRefused()
        {
            TestApp.Start();
            string k = "TL" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                new MySqlCommand("CREATE TABLE IF NOT EXISTS EntidadeProduto (codigo VARCHAR(30), descricao VARCHAR(100), precovenda DECIMAL(18,2), grupoproduto INT, perfilfinanceiro INT, tipoartigo INT, datacriacao DATETIME, eliminado TINYINT(1), dataimportacao DATETIME NULL, erro VARCHAR(255))", c).ExecuteNonQuery();
                // Rows left by earlier runs are deleted, so the grid lists exactly the two
                // inserted here.
                new MySqlCommand("DELETE FROM EntidadeProduto", c).ExecuteNonQuery();
                // Both rows are pending, with `eliminado` at 0 and `dataimportacao` NULL, so both
                // must appear in the grid.
                var ins = new MySqlCommand("INSERT INTO EntidadeProduto VALUES (@a, 'Caderno A4', 2.50, 0, 0, 1, NOW(), 0, NULL, ''), (@b, 'Lápis', 0.40, 0, 0, 1, NOW(), 0, NULL, '')", c);
                ins.Parameters.AddWithValue("@a", k + "A");
                ins.Parameters.AddWithValue("@b", k + "B");
                ins.ExecuteNonQuery();
            }
            MioApplication.SIGE.Params.Integracoes.ConectTordeLio = Ligacao();
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var frm = new frmImportTordeLio())
            {
                // The form is shown before the handlers run so that the grid is created and can
                // bind.
                frm.Show();
                // This handler runs the same way as when the info page is reached with Next,
                // loading the pending products into the grid.
                typeof(frmImportTordeLio).GetMethod("mioPageInfo_ShowFromNext", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                var grid = (MioDataGridView)typeof(frmImportTordeLio).GetField("grid", bf).GetValue(frm);
                Assert.Equal(2, grid.Rows.Count);
                // `ClearSelection` first, then only the row whose code ends in `A` is selected.
                grid.ClearSelection();
                foreach (System.Windows.Forms.DataGridViewRow r in grid.Rows)
                    r.Selected = ((Tordelio.EntidadeProduto)r.DataBoundItem).codigo == k + "A";
                // Processing imports the selected row and refuses the others.
                typeof(frmImportTordeLio).GetMethod("mioPageProcessar_ShowFromNext", bf).Invoke(frm, new object[] { null, EventArgs.Empty });
            }

            var produtos = new ProdutoList(Sige3AppBase.Database);
            produtos.SelectByCodigo(k + "A");
            Assert.Equal("Caderno A4", produtos[0].Descricao);
            produtos.SelectByCodigo(k + "B");
            Assert.Empty(produtos);
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                // Both codes share the prefix `k`, so ordering by `codigo` returns the `A` row
                // before the `B` row.
                var q = new MySqlCommand("SELECT codigo, erro FROM EntidadeProduto WHERE dataimportacao IS NOT NULL ORDER BY codigo", c);
                using (var r = q.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The imported row keeps an empty `erro`.
                    Assert.Equal(k + "A|", r.GetString(0) + "|" + r.GetString(1));
                    Assert.True(r.Read());
                    Assert.Equal(k + "B|" + QuabeLor.Strings.MioResources.Importacao_recusada_pelo_utilizador, r.GetString(0) + "|" + r.GetString(1));
                }
            }
        }
    }
}
