/*
 * Edits one Plano that is marked as a dynamic account. The form binds the plan's code, name,
 * account type and plan type to its controls. The constructor adds a toolbar drop-down with two
 * commands, and each one rewrites the code text through AlteraCodigo by appending a tag in braces.
 * DataBind attaches the controls to Item. Save validates the child controls, sets Dinamica on the
 * item, and then passes control to the base viewer's save.
 */
using QuabeLor.Business.Planos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UtilizadorBusiness=QuabeLor.Business.Utilizadores.Utilizador;
using SecurityNS;
using QuabeLor.Forms.Ribbon;
using QuabeLor.Types.Enums2;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Planos
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using QuabeLor.Forms.NewForms;

	public class ivContaDinamica : ItemViewer
    {
        private CLabel cLabel3;
        private CComboBox cmbTipo;
        private CTextBox txtNome;
        private CLabel cLabel2;
        private CTextBox txtCodifo;
        private CLabel cLabel1;
        private CLabel cLabel4;
        private CComboBox cmbGrupos;
        private System.ComponentModel.IContainer components = null;

        public ivContaDinamica()
        {
            this.InitializeComponent();
            // Action is set to the dynamic-accounts security entry. The text assignments below
            // replace the designer's literal label and button texts with resource strings.
            this.Action = Securities.Financeiro.Contas.ContasDinamicas;
            this.Title = MioResources.ContaDinamica;

            this.cLabel1.Text = MioResources.Codigo;
            this.cLabel2.Text = MioResources.Nome;

            this.cLabel4.Text = MioResources.Grupo;
            this.cLabel3.Text = MioResources.Tipo;

            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;

            var submenu = Tools.AddDropDownButton(MioResources.Codigo, QuabeLor.Resources.Properties.Resources.adicionar_artigo, ButtonSize.Big);
            // Each command ignores its Plano argument and returns true. The resource text it
            // passes becomes the word inside the braces that is added to the code.
            Tools.AddCommand(MioResources.Posto, null, new QuabeLor.Func<bool, Plano>(p => 
            { AlteraCodigo(MioResources.Posto); return true;}), "",parent:submenu);
            Tools.AddCommand(MioResources.Estabelecimento, null, new QuabeLor.Func<bool, Plano>(p => 
            { AlteraCodigo(MioResources.Estabelecimento); return true; }), "", parent: submenu);
            // Each drop-down entry shows text only and keeps a fixed size instead of resizing to
            // its content.
            foreach (ToolStripItem item in submenu.DropDownItems)
            {
                item.AutoSize = false;
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
        }

        /// <summary>
        /// Keeps the code up to the first "{" and appends "{p}", so calling it again replaces the
        /// tag instead of adding a second one. For example, "100{A}" with p = "B" gives "100{B}",
        /// and "100" gives "100{B}". Text with no "{" is kept whole. ValidateChildren then runs
        /// validation on the form's controls after the edit.
        /// </summary>
        public void AlteraCodigo(string p)
        {
            string res;
            string str = txtCodifo.Text;
            var index = str.IndexOf("{");
            if (index >= 0)
                res = str.Substring(0, index);
            else
                res = str;
            res = res + "{" + p + "}";
            this.txtCodifo.Text = res;
            ValidateChildren();
        }

        public bool Teste(QuabeLor.Business.Planos.Plano p)
        {
            return true;
        }

        public Plano Item 
		{ 
			get { return base.Item as Plano; }
			set { base.Item = value; }
		}
		#region My code

		protected override void DataBind()
		{
			base.DataBind();

            this.txtCodifo.Bind(this.Item, "Codigo");
            this.txtNome.Bind(this.Item, "Nome");
			// cmbTipo sits beside the "Grupo" label and lists PlanoContaTipos bound to TipoConta.
			// cmbGrupos sits beside "Tipo" and lists PlanoTipos bound to Tipo. Both show each enum
			// value through ToString.
			this.cmbTipo.Bind<PlanoContaTipos>(this.Item, "TipoConta", p => p.ToString());
			this.cmbGrupos.Bind<QuabeLor.Types.Enums2.PlanoTipos>(this.Item, "Tipo", p => p.ToString());
		}

		public override QuabeLor.Result Save()
		{
            // Validates the child controls first. It then marks the item as dynamic, so every
            // record saved from this viewer is stored with Dinamica = true.
            ValidateChildren();
            Item.Dinamica = true;
			return base.Save();
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtCodifo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbGrupos = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbGrupos);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtCodifo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(302, 139);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(6, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(40, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Código";
            // 
            // txtCodifo
            // 
            this.txtCodifo.Location = new System.Drawing.Point(57, 6);
            this.txtCodifo.MaxLength = 50;
            this.txtCodifo.Name = "txtCodifo";
            this.txtCodifo.OnlyNumbers = false;
            this.txtCodifo.Size = new System.Drawing.Size(225, 20);
            this.txtCodifo.TabIndex = 1;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(57, 42);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(225, 20);
            this.txtNome.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(6, 49);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Nome";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(57, 78);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(225, 21);
            this.cmbTipo.TabIndex = 4;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(6, 118);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Tipo";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(6, 86);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(36, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Grupo";
            // 
            // cmbGrupos
            // 
            this.cmbGrupos.CanHaveNull = false;
            this.cmbGrupos.ConstrutorVazio = false;
            this.cmbGrupos.DisableSearch = false;
            this.cmbGrupos.FormattingEnabled = true;
            this.cmbGrupos.InListRefresh = false;
            this.cmbGrupos.Location = new System.Drawing.Point(57, 110);
            this.cmbGrupos.Name = "cmbGrupos";
            this.cmbGrupos.NullName = null;
            this.cmbGrupos.Size = new System.Drawing.Size(225, 21);
            this.cmbGrupos.TabIndex = 6;
            // 
            // ivContaDinamica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivContaDinamica";
            this.Size = new System.Drawing.Size(312, 229);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
