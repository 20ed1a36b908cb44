/*
 * Edit form for one printer-product link. The constructor localizes the captions and sets the
 * security action and title. DataBind puts the record's printer name in the group box label and
 * binds three combos: the product to refProduto from a name-ordered list of all products, and size
 * and type to the integer-backed enum properties, whose values are shown as text through
 * EnumT.ToString.
 */
using System;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    public partial class ivImpressoraProdutos : ItemViewer
    {
        public ivImpressoraProdutos()
        {
            InitializeComponent();

            lblNome.Text = QuabeLor.Strings.MioResources.Nome;
            cLabel1.Text = QuabeLor.Strings.MioResources.Produto;
            cLabel3.Text = QuabeLor.Strings.MioResources.Tamanho;
            cLabel2.Text = QuabeLor.Strings.MioResources.Tipo;

            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;

            this.Action = SecurityNS.Securities.Sistema.Rede.ImpressorasProdutos;
            this.Title = QuabeLor.Strings.MioResources.ProdutoImpressora;
        }

        #region  ItemViewer Methods

        public Business.Utilizadores.Contas.ImpressoraProduto Item
        {
            get { return base.Item as Business.Utilizadores.Contas.ImpressoraProduto; }//Any change in base.Item should be reflected in this.Item
            set { base.Item = value; }//Any change in this.Item should be reflected in base.Item
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Replaces the resource caption set in the constructor with the record's own printer
            // name. Item must not be null here, or this line throws. The form shows the printer
            // but gives no way to change it.
            lblNome.Text = Item.NomeImpressora;
            cmbProduto.Bind(Item, "refProduto", GetProdutoList());
            // The style is set right after binding, so the product can only be picked from the
            // list and cannot be typed as free text.
            cmbProduto.DropDownStyle = ComboBoxStyle.DropDownList;
            // Binds to the int-typed property rather than the enum itself. The generic argument
            // supplies the values, and the delegate turns each one into its display text.
            cmbTamanho.Bind<QuabeLor.Types.Enums2.TamanhosCopia>(Item, "TamanhoImpressaoAsInt", EnumT.ToString<QuabeLor.Types.Enums2.TamanhosCopia>);
            cmbTipo.Bind<QuabeLor.Types.Enums2.TiposCopia>(Item, "TipoImpressaoAsInt", EnumT.ToString<QuabeLor.Types.Enums2.TiposCopia>);

        }

        /// <summary>
        /// Loads every product and sorts the list by name in place before handing it to the combo.
        /// The list is rebuilt on each DataBind.
        /// </summary>
        private Business.Produtos.ProdutoList GetProdutoList()
        {
            Business.Produtos.ProdutoList rv = Business.Produtos.ProdutoList.GetAll();
            rv.OrderByNome();
            return rv;
        }

        #endregion
    }
}
