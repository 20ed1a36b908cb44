/*
 * Checks the inventory export by driving its form through reflection. A new stock-kept product
 * gets three movements around a chosen day. The form's private date picker and cost-price checkbox
 * are then set, and its private ExportarFicheiro writes the CSV into a temporary file. The
 * product's line is found by its code and split on semicolons, so the test relies on the column
 * order: kind, code, description, code, quantity, unit, then value.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Partners.Inventarios;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Inventory CSV export (J106): one line per stock-kept product with the stock its movements give up to the day
    /// chosen, valued at cost price when asked.
    /// </summary>
    public class ExportarInventariosTests
    {
        [Fact]
        public void StockUpToTheDayIsExportedAndValuedAtCostPrice()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A random six-character suffix makes the product's code unique, so its line can be
            // picked out among every other product in the shared database.
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            var produto = new Produto(db) { Codigo = "INV" + n, Descricao = "Arroz " + n, Unidade = "kg", ControlaStock = true, PrecoCusto = 2m, PrecoMedioCusto = 1.5m };
            produto.Insert();
            var dia = new DateTime(2026, 12, 10);
            // Only the first two movements fall up to the day. The 5 entered the day before, minus
            // the 2 taken out at 20:00 on the day itself, gives 3. The entry of 10 on the next day
            // is left out, so the end of the day bounds the stock, not its start.
            foreach (var m in new[] { Tuple.Create(ProdutoIOTipo.Entrada, 5.0, dia.AddDays(-1)), Tuple.Create(ProdutoIOTipo.Saida, 2.0, dia.AddHours(20)), Tuple.Create(ProdutoIOTipo.Entrada, 10.0, dia.AddDays(1)) })
                new ProdutoIO(db) { refProduto = produto.ID, Tipo = m.Item1, Quant = m.Item2, Data = m.Item3 }.Insert();
            string ficheiro = Path.GetTempFileName();
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                // Both passes write to the same file. Single in the second pass only holds if each
                // export replaces the file's content rather than adding to it.
                foreach (bool precoCusto in new[] { true, false })
                {
                    using (var frm = new frmExportarInventarios())
                    {
                        ((DateTimePicker)typeof(frmExportarInventarios).GetField("tbData", bf).GetValue(frm)).Value = dia;
                        ((CheckBox)typeof(frmExportarInventarios).GetField("cbPrecoCusto", bf).GetValue(frm)).Checked = precoCusto;
                        typeof(frmExportarInventarios).GetMethod("ExportarFicheiro", bf).Invoke(frm, new object[] { ficheiro });
                    }
                    string[] linha = File.ReadAllLines(ficheiro).Single(l => l.Contains(";INV" + n + ";")).Split(';');
                    Assert.Equal(new[] { "Produto", "INV" + n, "Arroz " + n, "INV" + n, "3", "kg" }, linha.Take(6).ToArray());
                    // The 3 units at PrecoCusto 2 give 6. With the box unchecked, the value uses
                    // PrecoMedioCusto 1.5 and gives 4.5.
                    Assert.Equal(precoCusto ? 6m : 4.5m, decimal.Parse(linha[6]));
                }
            }
            finally
            {
                // GetTempFileName created the file, so it is removed even when an assertion fails.
                File.Delete(ficheiro);
            }
        }
    }
}
