/*
 * Exports a semicolon-separated inventory file for a chosen day. Ok asks for a path through a
 * SaveFileDialog. ExportarFicheiro then loads the inventory list for the picked day and cost-price
 * option, adds one line per product under a seven-column header, advances the progress bar per
 * product and writes all lines at once. The form then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using System.IO;
using QuabeLor.Business.Produtos;
using QuabeLor.Strings;

namespace QuabeLor.Partners.Inventarios
{
    public partial class frmExportarInventarios : Form
    {
        public frmExportarInventarios()
        {
            InitializeComponent();
            this.Text = MioResources.FicheiroInventario;

        }

        public static void Run()
        {
            frmExportarInventarios x = new frmExportarInventarios();
            x.ShowDialog();
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = MioResources.FicheirosCSV + @"|*.csv";
            saveFileDialog.Title = MioResources.ExportarFicheiro;
            saveFileDialog.CheckPathExists = true;
            // Cancelling the save dialog leaves this form open for another try.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            ExportarFicheiro(saveFileDialog.FileName);
            // ExportarFicheiro only shows a message on a write error, so the form closes with OK
            // either way.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void ExportarFicheiro(string nome)
        {
            List<string> validos = new List<string>();

            validos.Add("ProductCategory;ProductCode;ProductDescription;ProductNumberCode;ClosingStockQuantity;UnitOfMeasure;ClosingStockValue");


            ProdutoInventarioList l = new ProdutoInventarioList(Sige3AppBase.Database);
            // The picker value is cut to its calendar day at 23:59:59, so day D selects inventory
            // as at the end of D, whatever time of day the picker holds.
            l.SelectByData(new DateTime(tbData.Value.Year, tbData.Value.Month, tbData.Value.Day,23,59,59), cbPrecoCusto.Checked);
            pg.Value = 0;
            // The value rises by one per product, so the bar is full when the loop ends; with no
            // products only the header line is written.
            pg.Maximum = l.Count;
            try
            {
                int count = 0;
                foreach (ProdutoInventario pro in l)
                {
                    validos.Add(string.Join(@";", new string[] { pro.TipoAsStr,
                                                      pro.Codigo.ToString(),
                                                      pro.Descricao,
                                                      pro.CodigoProduto,
                                                      pro.stock.ToString(),
                                                      pro.Unidade,
                                                      pro.PrecoCusto.ToString(),
                            }));
                    count++;
                    pg.Value = count;
                    Application.DoEvents();
                }

                System.IO.File.WriteAllLines(nome, validos.ToArray());
            }
            catch
            {
                MessageBox.Show(MioResources.Nao_foi_possivel_gravar_ficheiro);
            }
        }

        private void botCancel_Click(object sender, EventArgs e)
        {

        }
    }
}
