/*
 * Edits a pre-sale discount on a menu. The constructor localises the title and labels. DataBind
 * shows the stored discount type on the radio buttons and binds the amount, escalão and classe to
 * the item. Save checks the discount against the menu's product and writes the type back before
 * persisting. The discount type exists only in the radio buttons, so DataBind must have run before
 * Save reads them.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Escaloes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Menus;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public partial class ivMenuDescontoPreVenda : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivMenuDescontoPreVenda()
        {
            InitializeComponent();

            this.Title = Strings.MioResources.DescontoPreVenda;
            rbValor.Text = Strings.MioResources.Valor;
            rbPercentagem.Text = Strings.MioResources.Percentagem;
            lblTipo.Text = Strings.MioResources.Tipo;
            lbValor.Text = Strings.MioResources.Valor;
            lEscalao.Text = Strings.MioResources.Escalao;
            lClasse.Text = Strings.MioResources.Classe;
        }

        /// <summary>
        /// Typed view of the base item; the as-cast yields null when the base holds another type.
        /// </summary>
        public QuabeLor.Business.Menus.MenuDescontoPreVenda Item
        {
            get { return base.Item as QuabeLor.Business.Menus.MenuDescontoPreVenda; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Type code 1 means a fixed amount. Any other value selects percentage, and checking
            // that button runs rbPercentagem_CheckedChanged, which caps the amount at 100.
            if (Item.TipoDesconto == 1)
                rbValor.Checked = true;
            else
                rbPercentagem.Checked = true;

            nudValor.Bind(Item, "Valor");
            cmbEscalao.Bind<EscalaoList>(this.Item, "refEscalao");
            cmbClasse.Bind<UtilizadorClasseList>(this.Item, "refClasse");

        }

        public override QuabeLor.Result Save()
        {
            // The checks run in order and the first failure returns: no menu, then no product on
            // the menu, then a fixed amount not strictly below the product's base price (a base of
            // 5.00 with an amount of 5.00 is refused). Percentages skip the price check because
            // their maximum already limits them.
            if (Item.Menu == null)
                return QuabeLor.Result.Error("É necessário gravar o menu antes de adicionar o desconto.");
            
            else if (Item.Menu.Produto == null)
                return QuabeLor.Result.Error("É necessário associar um produto ao menu antes de adicionar o desconto.");
            
            else if ((rbValor.Checked) && (Item.Menu.Produto.PrecoBase <= nudValor.Value))
                return QuabeLor.Result.Error("O valor do desconto não pode ser superior ao preço base do produto");
            
            else
            {
                // TipoDesconto is bound to no control, so it is set here from the radio buttons
                // just before base.Save persists the item.
                if (rbValor.Checked)
                    Item.TipoDesconto = 1;
                else
                    Item.TipoDesconto = 2;

                return base.Save();
            }
        }

        private void ivMenuDescontoPreVenda_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Switches the amount's upper bound: 100 for a percentage, decimal.MaxValue for a fixed
        /// amount.
        /// </summary>
        private void rbPercentagem_CheckedChanged(object sender, System.EventArgs e)
        {
            if(rbPercentagem.Checked)
                nudValor.Maximum = 100;
            else
                nudValor.Maximum = decimal.MaxValue;
        }

    }
}
