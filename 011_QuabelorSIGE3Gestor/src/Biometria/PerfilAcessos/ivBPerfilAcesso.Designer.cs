using BBusiness = QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public class ivBPerfilAcesso : QuabeLor.Forms.NewForms.ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivBPerfilAcesso()
        {
            InitializeComponent();
            Title = Strings.MioResources.PerfilAcesso;
            Icon = QuabeLor.Resources.Properties.Resources.perm_acesso;
            mioLabel1.Text = Strings.MioResources.Nome + ":";
            cLabel4.Text = Strings.MioResources.PerfilHorario + ":";
            
        }

        public BBusiness.Biometria.BPerfilAcesso Item
        {
            get { return base.Item as BBusiness.Biometria.BPerfilAcesso; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            tbNome.Bind(Item, "Nome");
           cbPerfil.Bind<BBusiness.Biometria.BPerfilHorarioList>(Item, "refPerfilHorario");
           
        }
        #region Component Designer generated code
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPerfil;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbPerfil = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cbPerfil);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(357, 102);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(82, 24);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(263, 20);
            this.tbNome.TabIndex = 5;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(6, 24);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 4;
            this.mioLabel1.Text = "Nome:";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(6, 62);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(70, 13);
            this.cLabel4.TabIndex = 14;
            this.cLabel4.Text = "Perfil Horário:";
            // 
            // cbPerfil
            // 
            this.cbPerfil.CanHaveNull = false;
            this.cbPerfil.FormattingEnabled = true;
            this.cbPerfil.Location = new System.Drawing.Point(82, 59);
            this.cbPerfil.Name = "cbPerfil";
            this.cbPerfil.NullName = null;
            this.cbPerfil.Size = new System.Drawing.Size(263, 21);
            this.cbPerfil.TabIndex = 13;
            // 
            // ivBPerfilAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBPerfilAcesso";
            this.Size = new System.Drawing.Size(367, 192);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
