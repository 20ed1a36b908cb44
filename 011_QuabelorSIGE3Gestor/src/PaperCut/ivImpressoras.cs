/*
 * Edit form for one printer record. The constructor localizes the label, checkbox and buttons and
 * sets the security action and title. DataBind runs the base binding first, then links the text
 * box to Nome and the checkbox to PararImpressao.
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
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Types.Enums2;
using QuabeLor.Hardware.Printers;

namespace QuabeLor.SIGE3.Gestor.PaperCut
{
    public partial class ivImpressoras : ItemViewer
    {
        public ivImpressoras()
        {
            InitializeComponent();

            cLabel1.Text = QuabeLor.Strings.MioResources.Descricao;
            chkSusImp.Text = QuabeLor.Strings.MioResources.SuspenderImpressao;

            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;

            this.Action = SecurityNS.Securities.Sistema.Rede.Impressoras;
            this.Title = QuabeLor.Strings.MioResources.Impressora;
        }

        #region  ItemViewer Methods

        /// <summary>
        /// The as cast returns null if the base item is not an Impressora, so DataBind would then
        /// pass null to both Bind calls.
        /// </summary>
        public Business.Utilizadores.Contas.Impressora Item
        {
            get { return base.Item as Business.Utilizadores.Contas.Impressora; }//Any change in base.Item should be reflected in this.Item
            set { base.Item = value; }//Any change in this.Item should be reflected in base.Item
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The text box is bound to Nome. lvImpressoras.AutoImpressoras matches existing
            // printers by this same name when deciding whether to insert one.
            txtNome.Bind(Item, "Nome");
            chkSusImp.Bind(Item, "PararImpressao");

        }
        #endregion

    }
}
