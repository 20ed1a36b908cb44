using BBusiness = QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilFeriados
{
    public class ivBPerfilFeriado : QuabeLor.Forms.NewForms.ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivBPerfilFeriado()
        {
            InitializeComponent();
            Title = Strings.MioResources.PerfilFeriado;
            Icon = QuabeLor.Resources.Properties.Resources.icon_aniversario;
            mioLabel1.Text = Strings.MioResources.Nome + ":";
            mioLabel4.Text = Strings.MioResources.Horario + ":";
        }

        public BBusiness.Biometria.BPerfilFeriado Item
        {
            get { return base.Item as BBusiness.Biometria.BPerfilFeriado; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbNome.Bind(Item, "Nome");
            cbHorario.Bind<BBusiness.Biometria.BCodificacaoHorariaList>(Item, "refCodificacaoHoraria");

        }
        #region Component Designer generated code

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbHorario;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;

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
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbHorario = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbHorario);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(336, 92);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(62, 24);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(257, 20);
            this.tbNome.TabIndex = 5;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(12, 27);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 4;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(12, 62);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(44, 13);
            this.mioLabel4.TabIndex = 17;
            this.mioLabel4.Text = "Horário:";
            // 
            // cbHorario
            // 
            this.cbHorario.CanHaveNull = false;
            this.cbHorario.FormattingEnabled = true;
            this.cbHorario.Location = new System.Drawing.Point(62, 59);
            this.cbHorario.Name = "cbHorario";
            this.cbHorario.NullName = null;
            this.cbHorario.Size = new System.Drawing.Size(257, 21);
            this.cbHorario.TabIndex = 18;
            // 
            // ivBPerfilFeriado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBPerfilFeriado";
            this.Size = new System.Drawing.Size(346, 182);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
    }
}
