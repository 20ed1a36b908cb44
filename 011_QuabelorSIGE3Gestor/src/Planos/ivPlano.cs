/*
 * Edits a Plano record in the chart of accounts. The constructor loads resource texts for the
 * labels and buttons. DataBind attaches the name and code text boxes and two enum combos to Item.
 * Unlike the dynamic-account viewer, this form binds the integer properties TipoAsInt and
 * TipoContaAsInt and adds no save logic of its own.
 */
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilizadorBusiness=QuabeLor.Business.Utilizadores.Utilizador;
using SecurityNS;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Planos
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using QuabeLor.Forms.NewForms;
    using QuabeLor.Strings;

    public class ivPlano : ItemViewer
	{
        private CComboBox cmbTipo;
        private CComboBox cmbGrupo;
        private CTextBox tbNome;
        private CTextBox tbCodigo;
        private MioLabel mioLabel4;
        private MioLabel mioLabel3;
        private MioLabel mioLabel2;
        private MioLabel mioLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivPlano()
		{
			this.InitializeComponent();
            this.Title = MioResources.PlanoContas;
            // Action ties the viewer to the plan-of-accounts security entry.
            this.Action = Securities.Financeiro.Contas.PlanoContas;
            this.mioLabel1.Text = MioResources.Codigo;
            this.mioLabel2.Text = MioResources.Nome;
            this.mioLabel4.Text = MioResources.Grupo;
            this.mioLabel3.Text = MioResources.Tipo;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
		}

		/// <summary>
		/// The as-cast returns null when the base item is not a Plano.
		/// </summary>
		public Plano Item 
		{ 
			get { return base.Item as Plano; }
			set { base.Item = value; }
		}
		#region My code

		protected override void DataBind()
		{
			base.DataBind();

            this.tbNome.Bind(this.Item, "Nome");
            this.tbCodigo.Bind(this.Item, "Codigo");
            // cmbTipo sits beside the "Tipo:" label and lists PlanoTipos. cmbGrupo sits beside
            // "Grupo:" and lists PlanoContaTipos. Both write the integer-valued properties, not
            // the enum-typed ones.
            this.cmbTipo.Bind<QuabeLor.Types.Enums2.PlanoTipos>(this.Item, "TipoAsInt");
			this.cmbGrupo.Bind<QuabeLor.Types.Enums.PlanoContaTipos>(this.Item, "TipoContaAsInt");
		}

		#endregion


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (this.components != null) 
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.tbCodigo);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(270, 179);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(15, 85);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(39, 13);
            this.mioLabel4.TabIndex = 12;
            this.mioLabel4.Text = "Grupo:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(15, 115);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(31, 13);
            this.mioLabel3.TabIndex = 11;
            this.mioLabel3.Text = "Tipo:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(15, 55);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(38, 13);
            this.mioLabel2.TabIndex = 10;
            this.mioLabel2.Text = "Nome:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 25);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(43, 13);
            this.mioLabel1.TabIndex = 9;
            this.mioLabel1.Text = "Código:";
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(64, 22);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.OnlyNumbers = false;
            this.tbCodigo.Size = new System.Drawing.Size(100, 20);
            this.tbCodigo.TabIndex = 14;
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(64, 52);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(195, 20);
            this.tbNome.TabIndex = 15;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(64, 82);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(195, 21);
            this.cmbGrupo.TabIndex = 16;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(64, 112);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(195, 21);
            this.cmbTipo.TabIndex = 17;
            // 
            // ivPlano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPlano";
            this.Size = new System.Drawing.Size(280, 269);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

	}
}
