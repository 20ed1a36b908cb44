/*
 * Editor for a single DescontoIrmaos item. The constructor sets localized captions, the title, the
 * security action and the numeric limits. DataBind then links the three inputs to the item's Nome,
 * NumeroIrmaos and Valor properties.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores.Descontos;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    public partial class ivDescontoIrmaos : ItemViewer
    {
        public ivDescontoIrmaos()
        {
            this.InitializeComponent();
            cLabel1.Text = MioResources.Nome;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;
            this.Action = Securities.Utilizadores.DescontoIrmaos;
            this.Title = MioResources.DescontoIrmaos;
            this.cLabel2.Text = MioResources.N_Irmaos;
            this.cLabel3.Text = MioResources.Desconto + " (%)";
            // These limits are set after InitializeComponent, so they replace the designer values:
            // cValor becomes 0 to 100 with two decimals, and cNumero drops from two decimals to
            // whole numbers with no upper limit changed.
            cValor.DecimalPlaces = 2;
            cValor.Maximum = 100;
            cValor.Minimum = 0;
            cNumero.DecimalPlaces = 0;
            cNumero.Minimum = 0;
        }


        /// <summary>
        /// The as-cast gives null when the stored item is not a DescontoIrmaos.
        /// </summary>
        public new DescontoIrmaos Item
        {
            get { return base.Item as DescontoIrmaos; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            tNome.Bind(Item, "Nome");
            cNumero.Bind(Item, "NumeroIrmaos");
            cValor.Bind(Item, "Valor");
        }
    }
}
