/*
 * Edit view for a single entity record. The constructor builds the designer layout, assigns the
 * entity profile action, swaps the fixed designer captions for localized strings, and hides the
 * database group when the system runs several entities in one database. DataBind binds each
 * control to a property of Item and decides whether the cplano combo and its clconta label appear.
 * Save copies the checkbox into Item, calls CheckEncript, then defers to the base save. DataBind
 * reads Item.Principal, so Item must be set before it runs.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Types;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

using Controls = QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Business;
using QuabeLor.Business.Planos;
using tblEntidade = QuabeLor.Data.Sige3.corEntidade;
using Enums2 = QuabeLor.Types.Enums2;
using ConfiguracaoSistema = SecurityNS.Securities.Sistema.ConfiguracaoSistema;

namespace QuabeLor.SIGE3.Gestor.Entidades
{
    public partial class ivEntidade : QuabeLor.Forms.NewForms.ItemViewer
	{
        private Controls.CTextBox txtNome;
        private Controls.CLabel lblNome;
        private Controls.CLabel cLabel1;
        private Controls.CPictureBox imgImagem;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private Controls.CTextBox txtBDNome;
        private Controls.CTextBox txtBDPassword;
        private Controls.CLabel cLabel4;
        private Controls.CLabel cLabel2;
        private Controls.CTextBox txtBDUtilizador;
        private Controls.CTextBox txtBDServidor;
        private Controls.CLabel cLabel5;
        private Controls.CLabel cLabel3;
        private Controls.CNumericUpAndDown nudPorta;
        private Controls.CLabel cLabel6;
        private Controls.CComboBox cplano;
        private Controls.CLabel clconta;
        private Controls.CCheckBox chkPrincipal;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ivEntidade():base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            QuabeLor.Security.IProfileAction action = ConfiguracaoSistema.Entidade;

            Action = action;

            // These localized strings replace the designer captions, so caption changes belong in
            // the resources rather than the designer.
            Title = QuabeLor.Strings.MioResources.Entidade;
            this.lblNome.Text = QuabeLor.Strings.MioResources.Nome;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Imagem;
            this.cLabel2.Text = QuabeLor.Strings.MioResources.Servidor;
            this.cLabel3.Text = QuabeLor.Strings.MioResources.Nome;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.PalavraPasse;
            this.cLabel5.Text = QuabeLor.Strings.MioResources.Utilizador;
            this.groupBox2.Text = QuabeLor.Strings.MioResources.BD;
            this.groupBox3.Text = QuabeLor.Strings.MioResources.Entidade;
            this.cLabel6.Text = QuabeLor.Strings.MioResources.PortaDataserver;
            this.clconta.Text = QuabeLor.Strings.MioResources.Conta_de_contrapartida;
            // Only visibility changes here: the database text boxes are still bound in DataBind
            // when the group is hidden.
            if (MioApplication.SIGE.Sistema.Params.MultiEntidadeEmBaseDadosUnica)
            {
                this.groupBox2.Visible = false;
            }
		}

		public Business.Entidades.Entidade Item
		{
			// The `as` cast gives null when the base item is not an Entidade, and DataBind would
			// then throw on Item.Principal.
			get{return base.Item as Business.Entidades.Entidade;}
			set{base.Item = value;}
		}

		protected override void DataBind()
		{
			// The base binding runs first, and this view's own bindings are added after it.
			base.DataBind();

			txtNome.Bind(Item,"Nome");
            imgImagem.Bind(Item, "ImagemBMP");

            txtBDNome.Bind(Item,"DatabaseName");
            txtBDServidor.Bind(Item,"Server");
            txtBDUtilizador.Bind(Item,"Username");
            txtBDPassword.Bind(Item,"Password");

            nudPorta.Bind(Item, "PortaDataServer");

            chkPrincipal.Bind(Item, "Principal");

            // The combo is shown only when a current entity exists and this item is not Principal.
            // For example, if the current entity is Principal and the item is not, the combo binds
            // to refPlanoContrapartidaPrincipal. If the current entity is not Principal, it binds
            // to refPlanoContrapartida. Both use the Subsidiado plan list.
            if (Sige3AppBase.Database.EntidadeActual != null && !Item.Principal )
            {
                if (((tblEntidade)Sige3AppBase.Database.EntidadeActual).Principal)
                    this.cplano.Bind<PlanoList>(Item, "refPlanoContrapartidaPrincipal", PlanoList.GetByTipo(Enums2.PlanoTipos.Subsidiado));
                else
                    this.cplano.Bind<PlanoList>(Item, "refPlanoContrapartida", PlanoList.GetByTipo(Enums2.PlanoTipos.Subsidiado));

                this.cplano.Visible = true;
                this.clconta.Visible = true;
            }
            else if (Item.Principal && Sige3AppBase.Database.EntidadeActual == null)
            {
                this.cplano.Visible = false;
                this.clconta.Visible = false;
            }
            else
            {
                this.cplano.Visible = false;
                this.clconta.Visible = false;
            }
        }

        private void imgImagem_Load(object sender, EventArgs e)
        {

        }

        private void nudPorta_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtBDUtilizador_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void cLabel3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The checkbox state is written to Item.Principal explicitly before CheckEncript and the
        /// base save. The saved flag therefore matches the box even though the box is also bound.
        /// </summary>
        public override Result Save()
        {
            Item.Principal = chkPrincipal.Checked;
            Item.CheckEncript();
            return base.Save();
        }

	}
}
