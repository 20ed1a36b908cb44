/*
 * Provides the edit view for an Establecimento. The constructor adds a warehouses dialog command
 * and sets the security action, title, icon and localized labels. DataBind binds the name, MISI
 * number, server name and number to Item, and offers canteens as choices for the default one. For
 * an unsaved item, marked by ID 0, it fills in the next free number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class ivEstablecimento : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivEstablecimento()
        {
            InitializeComponent();

            // The command passes an Establecimento to lvArmazem.ShowByEstablecimento.
            this.AddDialogCommand<QuabeLor.Business.Entidades.Establecimento>(QuabeLor.Strings.MioResources.Armazens, QuabeLor.Resources.Properties.Resources.armazem, lvArmazem.ShowByEstablecimento, "", "");

            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.Estabelecimento;
            
            Title = QuabeLor.Strings.MioResources.Estabelecimento;
            Icon = QuabeLor.Resources.Properties.Resources.entidade;

            cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            cLabel2.Text = QuabeLor.Strings.MioResources.Numero_MISI;
            cLabel3.Text = QuabeLor.Strings.MioResources.ServidorSQLNome;
            cLabel4.Text = QuabeLor.Strings.MioResources.Numero;
        }

        public QuabeLor.Business.Entidades.Establecimento Item
        {
            get { return base.Item as QuabeLor.Business.Entidades.Establecimento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Nome");
            txtNumeroMISI.Bind(Item, "IDMISI");
            txtNomeServidor.Bind(Item, "ServerName");
            lblNumero.Bind(Item, "Numero");

            // Canteen choices are loaded as a RefeitorioList and shown by their Nome property.
            cmbEscalao.Bind<QuabeLor.Business.Config.RedeSIGE.Refeitorios.RefeitorioList>(Item, "refRefeitorioDefault", "Nome");

            // A record with ID 0 gets its number from EstablecimentoList.GetNextNumero. The label
            // text is set directly because its binding was made before this value changed.
            if (this.Item.ID == 0)
            {
                this.Item.Numero = QuabeLor.Business.Entidades.EstablecimentoList.GetNextNumero();
                lblNumero.Text = this.Item.Numero.ToString();
            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
