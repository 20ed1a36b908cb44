/*
 * Item-viewer panel for changing a Utilizador's PIN. It shows the user's name, takes a new numeric
 * PIN masked with '*', and on Save writes its SHA-256 hash into Item.Pin before the base class
 * saves. Show opens it for a given user through the generic ShowForm, and base.Action links the
 * view to the Utilizadores.PIN security action.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuabeLor;
    using QuabeLor.Business;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Forms;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Security;
    using QuabeLor.Strings;
    using QuabeLor.Utils;
    using SecurityNS;

    public class ivUtilizadorPin : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel lblUtilizador;
        private CGroupBox cGroupBox2;
        private CLabel cLabel1;
        private CTextBox txtPIN;
        private System.ComponentModel.IContainer components = null;

        public ivUtilizadorPin()
        {
            this.InitializeComponent();
            base.Action = Securities.Utilizadores.PIN;
            base.Title = MioResources.AlterarPIN;
            this.txtPIN.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
            this.cGroupBox1.Text = MioResources.Utilizador;
            this.cLabel1.Text = MioResources.NovoPin_;
            this.txtPIN.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
            // This runs after InitializeComponent, so it overrides the designer's OnlyNumbers =
            // false.
            this.txtPIN.OnlyNumbers = true;
        }

        /// <summary>
        /// The base binding runs first, then the name is shown. If the bound object is not a
        /// Utilizador, Item is null and this line throws.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.lblUtilizador.Text = this.Item.Nome;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox();
            this.lblUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox();
            this.txtPIN = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(274, 110);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblUtilizador);
            this.cGroupBox1.Location = new System.Drawing.Point(8, 4);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(261, 48);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Utilizador";
            // 
            // lblUtilizador
            // 
            this.lblUtilizador.AutoSize = true;
            this.lblUtilizador.Location = new System.Drawing.Point(14, 21);
            this.lblUtilizador.Name = "lblUtilizador";
            this.lblUtilizador.Size = new System.Drawing.Size(13, 13);
            this.lblUtilizador.TabIndex = 0;
            this.lblUtilizador.Text = "_";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.txtPIN);
            this.cGroupBox2.Controls.Add(this.cLabel1);
            this.cGroupBox2.Location = new System.Drawing.Point(8, 58);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(261, 53);
            this.cGroupBox2.TabIndex = 1;
            this.cGroupBox2.TabStop = false;
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(94, 22);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.OnlyNumbers = false;
            this.txtPIN.PasswordChar = '*';
            this.txtPIN.Size = new System.Drawing.Size(100, 20);
            this.txtPIN.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 25);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Novo PIN";
            // 
            // ivUtilizadorPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorPin";
            this.Size = new System.Drawing.Size(284, 200);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Typed view of base.Item. The as-cast yields null for any other type.
        /// </summary>
        public Utilizador Item
        {
            get
            {
                return (base.Item as Utilizador);
            }
            set
            {
                base.Item = value;
            }
        }
        #region Save
        /// <summary>
        /// Only an entry of exactly the configured length replaces Pin: with 4 digits, an empty or
        /// 3-character entry leaves the stored hash unchanged, yet base.Save still runs. The hash
        /// uses Item.Salt as it stands, and no salt is generated here.
        /// </summary>
        public override Result Save()
        {
            if (this.txtPIN.Text.Length == MioApplication.Params.NumeroAlgarismosPin)
                Item.Pin = Validacao.CalculateSha256(txtPIN.Text, Item.Salt);

            return base.Save();
        }
        #endregion

        /// <summary>
        /// Returns whatever ShowForm reports for the viewer opened on user.
        /// </summary>
        public static DialogResult Show(Utilizador user)
        {
            return ivUtilizadorPin.ShowForm<ivUtilizadorPin>(user);
        }
    }
}
