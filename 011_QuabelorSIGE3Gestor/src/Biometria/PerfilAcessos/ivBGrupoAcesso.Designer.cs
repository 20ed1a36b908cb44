using BBusiness = QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public class ivBGrupoAcesso : QuabeLor.Forms.NewForms.ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivBGrupoAcesso()
        {
            InitializeComponent();
            Title = Strings.MioResources.GrupoAcesso;
            Icon = QuabeLor.Resources.Properties.Resources.PlacasGrupo;
            mioLabel1.Text = Strings.MioResources.Nome + ":";
            
        }

        public BBusiness.Biometria.BGrupoAcesso Item
        {
            get { return base.Item as BBusiness.Biometria.BGrupoAcesso; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            tbNome.Bind(Item, "Nome");
           
           
        }
        #region Component Designer generated code
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;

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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(335, 59);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(57, 20);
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
            this.mioLabel1.Location = new System.Drawing.Point(13, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 4;
            this.mioLabel1.Text = "Nome:";
            // 
            // ivBGrupoAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBGrupoAcesso";
            this.Size = new System.Drawing.Size(345, 149);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
