using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ucProdutoStockQuantidade : UserControl
    {
        private double _stock;

        public ucProdutoStockQuantidade()
        {

            InitializeComponent();

            mioGroupBox1.Text = MioResources.QuantidadeAdicionar_;
        }

        public double Stock
        {
            get { return GetStock(); }
        }

        private double GetStock()
        {
            // The designer's default text is "0,00", with a comma separator.
            _stock = QuabeLor.MioConv.ToDouble(tbStockQuantidade.Text);

            return _stock;
        }
    }
}
