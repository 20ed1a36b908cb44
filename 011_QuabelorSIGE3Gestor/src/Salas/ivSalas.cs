/*
 * Edit form for one Sala. After InitializeComponent, the constructor sets the security action,
 * title and label texts. DataBind ties txtNome, txtSala and cmbBloco to the Nome, Sala and
 * refSalaBloco properties of the bound item. The block combo takes SalaBlocoList as its list type,
 * the same list type lvBlocos shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms;
using SecurityNS;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Salas;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Salas
{
    public class ivSalas : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbBloco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtSala;
        private System.ComponentModel.IContainer components = null;

        public ivSalas()
        {
            InitializeComponent();
            // Uses the Salas entry, while ivBlocos uses SalasBlocos, so rooms and blocks are
            // guarded by different actions.
            Action = SecurityNS.Securities.Sistema.ConfiguracaoSistema.Salas;
            Title = MioResources.Sala;
            // The runtime texts from MioResources replace the Portuguese captions set in
            // InitializeComponent.
            this.cLabel1.Text = MioResources.Designacao;
            this.cLabel2.Text = MioResources.Bloco;
            this.cLabel3.Text = MioResources.Sala;
        }

        public QuabeLor.Business.Salas.Sala Item
        {
            // Returns null when the base item is missing or is not a Sala.
            get { return base.Item as QuabeLor.Business.Salas.Sala; }
            set { base.Item = value; }
        }
        #region Métodos Internos

        protected override void DataBind()
        {
            // base.DataBind runs before the three bindings. The string names must match Sala
            // members, so renaming a property there needs a change here.
            base.DataBind();
            this.txtNome.Bind(Item, "Nome");
            this.txtSala.Bind(Item, "Sala");
            this.cmbBloco.Bind<SalaBlocoList>(Item, "refSalaBloco");
        }

        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbBloco = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtSala = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSala);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbBloco);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(286, 81);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 15);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(101, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(181, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Bloco";
            // 
            // cmbBloco
            // 
            this.cmbBloco.AutoSort = true;
            this.cmbBloco.CanHaveNull = false;
            this.cmbBloco.ConstrutorVazio = false;
            this.cmbBloco.DisableSearch = false;
            this.cmbBloco.FormattingEnabled = true;
            this.cmbBloco.InListRefresh = false;
            this.cmbBloco.Location = new System.Drawing.Point(18, 58);
            this.cmbBloco.Name = "cmbBloco";
            this.cmbBloco.NullName = null;
            this.cmbBloco.Size = new System.Drawing.Size(136, 21);
            this.cmbBloco.TabIndex = 3;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(171, 61);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Sala";
            // 
            // txtSala
            // 
            this.txtSala.Location = new System.Drawing.Point(207, 58);
            this.txtSala.Name = "txtSala";
            this.txtSala.OnlyNumbers = false;
            this.txtSala.Size = new System.Drawing.Size(75, 20);
            this.txtSala.TabIndex = 5;
            // 
            // ivSalas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSalas";
            this.Size = new System.Drawing.Size(296, 171);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
