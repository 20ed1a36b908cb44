/*
 * Edits one BCodificacaoHoraria through a single labelled text box bound to its Nome property. The
 * constructor builds the controls, then sets the title, icon and label from localized resources.
 * DataBind attaches the text box to whatever Item currently holds.
 */
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Biometria;
using QuabeLor.Data.Sige3;
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios
{
    public class ivBCodificacaoHoraria : ItemViewer
    {
        private MioLabel mioLabel1;
        private CTextBox tbNome;
        private System.ComponentModel.IContainer components = null;

        public ivBCodificacaoHoraria()
        {
            InitializeComponent();
            this.Title = MioResources.Grupos + " - " +  MioResources.Horarios;
            this.Icon = QuabeLor.Resources.Properties.Resources.icon_horario_defenir;
            // Replaces the designer's fixed "Nome:" with the localized text, so it has to come
            // after InitializeComponent, which creates mioLabel1.
            this.mioLabel1.Text = MioResources.Nome + ":";
        }

        public BCodificacaoHoraria Item
        {
            // The as cast gives null, not an exception, when the base item is some other type.
            get { return base.Item as BCodificacaoHoraria; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The binding names the property by string, so a rename of Nome on BCodificacaoHoraria
            // is not caught at compile time.
            this.tbNome.Bind(this.Item, "Nome");
        }

        #region Component Designer generated code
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(333, 65);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 25);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 2;
            this.mioLabel1.Text = "Nome:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(59, 22);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(263, 20);
            this.tbNome.TabIndex = 3;
            // 
            // ivBCodificacaoHoraria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBCodificacaoHoraria";
            this.Size = new System.Drawing.Size(343, 155);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
