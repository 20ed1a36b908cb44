/*
 * Modal dialog that asks for a stock quantity to add. AddProdutoStockQuant creates the form and
 * keeps it in a static field. It then shows the form and returns the typed value on OK.
 */
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class frmProdutoStockQuantidade : QuabeLor.Forms.FormBase
    {
        /// <summary>
        /// Stock reads through this shared field, not through the current instance. It is null
        /// until AddProdutoStockQuant runs.
        /// </summary>
        private static frmProdutoStockQuantidade form;
        private double _stock;

        public frmProdutoStockQuantidade()
        {
            
            InitializeComponent();

            mioBotao3.Text = MioResources.Cancel;
            mioBotao2.Text = MioResources.Ok;
            Text = MioResources.StockProduto;
        }

        public double Stock
        {
            get { return GetStock(); }
        }

        private double GetStock()
        {
            _stock = form.ucProdutoStockQuantidade1.Stock;

            return _stock;
        }

        public static double AddProdutoStockQuant()
        {
            form = new frmProdutoStockQuantidade();
            
            // Cancel gives DialogResult.Cancel and returns 0. Typing 5 and pressing OK returns 5.
            if (form.ShowDialog() == DialogResult.OK)
                return form.Stock;
            else
                return 0;
        }
    }
}
