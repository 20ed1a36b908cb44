/*
 * Edit form for one SectorEquitrac record, with a name field for the entity and database server,
 * name, username and password fields, each bound to a property of the item. NewOrEdit takes an
 * existing item, or creates one linked to a parent entity, and shows it through
 * ItemViewer.ShowForm. The constructor builds the controls first, then replaces their designer
 * captions with resource text.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Entidades;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.SectorEquitracs;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Entidades
{
	public class ivSectorEquitrac : ItemViewer
	{
		private CTextBox txtNome;
		private CLabel lblNome;
		private GroupBox groupBox3;
		private GroupBox groupBox2;
		private CTextBox txtBDNome;
		private CTextBox txtBDPassword;
		private CLabel cLabel4;
		private CLabel cLabel2;
		private CTextBox txtBDUtilizador;
		private CTextBox txtBDServidor;
		private CLabel cLabel5;
		private CLabel cLabel3;
		private IContainer components = null;

		public ivSectorEquitrac()
		{
			this.InitializeComponent();

			base.Action = SecurityNS.Securities.Sistema.Rede.EquitracEntidades;
			base.Title = MioResources.SetorEquitrac;
			lblNome.Text = MioResources.Nome;
			this.cLabel2.Text = MioResources.Servidor;
			this.cLabel3.Text = MioResources.Nome;
			this.cLabel4.Text = MioResources.PalavraPasse;
			this.cLabel5.Text = MioResources.Utilizador;
			groupBox2.Text = MioResources.BD;
			groupBox3.Text = MioResources.Entidade;
		}

		public SectorEquitrac Item
		{
			// Yields null when the base item is not a SectorEquitrac.
			get { return base.Item as SectorEquitrac; }
			set { base.Item = value; }
		}

		protected override void DataBind()
		{
			base.DataBind();

			// Bindings name properties as strings, so renaming a SectorEquitrac property breaks
			// the binding without a compile error.
			this.txtNome.Bind(this.Item, "Nome");
			this.txtBDNome.Bind(this.Item, "DatabaseName");
			this.txtBDPassword.Bind(this.Item, "Password");
			this.txtBDServidor.Bind(this.Item, "Server");
			this.txtBDUtilizador.Bind(this.Item, "Username");
		}

		public static DialogResult NewOrEdit(Entidade parent, SectorEquitrac item)
		{
			// A null item means a new record: it is created against the application database and
			// linked to parent.ID, so parent must be non-null in that case.
			if (item == null)
			{
				item = new SectorEquitrac(Sige3AppBase.Database);
				item.refEntidade = parent.ID;
			}

			return ItemViewer.ShowForm<ivSectorEquitrac>(item);
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtBDServidor = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.txtBDNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtBDPassword = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtBDUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Size = new System.Drawing.Size(274, 250);
			// 
			// lblNome
			// 
			this.lblNome.AutoSize = true;
			this.lblNome.Location = new System.Drawing.Point(8, 26);
			this.lblNome.Name = "lblNome";
			this.lblNome.Size = new System.Drawing.Size(35, 13);
			this.lblNome.TabIndex = 0;
			this.lblNome.Text = "Nome";
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(69, 19);
			this.txtNome.Name = "txtNome";
			this.txtNome.Size = new System.Drawing.Size(171, 20);
			this.txtNome.TabIndex = 1;
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(25, 39);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(46, 13);
			this.cLabel2.TabIndex = 4;
			this.cLabel2.Text = "Servidor";
			// 
			// txtBDServidor
			// 
			this.txtBDServidor.Location = new System.Drawing.Point(109, 32);
			this.txtBDServidor.Name = "txtBDServidor";
			this.txtBDServidor.Size = new System.Drawing.Size(131, 20);
			this.txtBDServidor.TabIndex = 5;
			// 
			// txtBDNome
			// 
			this.txtBDNome.Location = new System.Drawing.Point(108, 71);
			this.txtBDNome.Name = "txtBDNome";
			this.txtBDNome.Size = new System.Drawing.Size(132, 20);
			this.txtBDNome.TabIndex = 7;
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(25, 78);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(35, 13);
			this.cLabel3.TabIndex = 6;
			this.cLabel3.Text = "Nome";
			// 
			// txtBDPassword
			// 
			this.txtBDPassword.Location = new System.Drawing.Point(107, 161);
			this.txtBDPassword.Name = "txtBDPassword";
			this.txtBDPassword.PasswordChar = '*';
			this.txtBDPassword.Size = new System.Drawing.Size(133, 20);
			this.txtBDPassword.TabIndex = 11;
			// 
			// cLabel4
			// 
			this.cLabel4.AutoSize = true;
			this.cLabel4.Location = new System.Drawing.Point(25, 168);
			this.cLabel4.Name = "cLabel4";
			this.cLabel4.Size = new System.Drawing.Size(74, 13);
			this.cLabel4.TabIndex = 10;
			this.cLabel4.Text = "Palavra-passe";
			// 
			// txtBDUtilizador
			// 
			this.txtBDUtilizador.Location = new System.Drawing.Point(107, 117);
			this.txtBDUtilizador.Name = "txtBDUtilizador";
			this.txtBDUtilizador.Size = new System.Drawing.Size(133, 20);
			this.txtBDUtilizador.TabIndex = 9;
			// 
			// cLabel5
			// 
			this.cLabel5.AutoSize = true;
			this.cLabel5.Location = new System.Drawing.Point(25, 124);
			this.cLabel5.Name = "cLabel5";
			this.cLabel5.Size = new System.Drawing.Size(50, 13);
			this.cLabel5.TabIndex = 8;
			this.cLabel5.Text = "Utilizador";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtBDNome);
			this.groupBox2.Controls.Add(this.txtBDPassword);
			this.groupBox2.Controls.Add(this.cLabel4);
			this.groupBox2.Controls.Add(this.cLabel2);
			this.groupBox2.Controls.Add(this.txtBDUtilizador);
			this.groupBox2.Controls.Add(this.txtBDServidor);
			this.groupBox2.Controls.Add(this.cLabel5);
			this.groupBox2.Controls.Add(this.cLabel3);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 51);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(274, 199);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Base de dados";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtNome);
			this.groupBox3.Controls.Add(this.lblNome);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(274, 51);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Entidade";
			// 
			// ivSectorEquitrac
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivSectorEquitrac";
			this.Size = new System.Drawing.Size(284, 340);
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
