/*
 * Edit form for a single TR2000Perfil, with one labelled text box bound to the profile's Nome
 * property; lvTR2000Perfis registers it as the viewer for its rows.
 */
using QuabeLor.Business.Tr2000;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Partners.TempoReal2000.Perfis
{
    public class ivTR2000Perfis : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates cLabel1. The later assignment then
        /// replaces the designer text "Nome" with the resource string, and Action ties the form to
        /// the profile export permission.
        /// </summary>
        public ivTR2000Perfis()
        {
            InitializeComponent();
            base.Action = SecurityNS.Securities.ImportacoesExportacoes.ExportacaoPerfis;
            base.Title = QuabeLor.Strings.MioResources.Perfil;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
        }

        public TR2000Perfil Item
        {
            // Uses as, so the result is null when the base item is not a TR2000Perfil.
            get { return base.Item as TR2000Perfil; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The bound property is named by a string, so renaming Nome on TR2000Perfil means
            // changing this literal too.
            txtNome.Bind(Item, "Nome");
        }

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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(267, 28);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(54, 10);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(205, 20);
            this.txtNome.TabIndex = 1;
            // 
            // ivTR2000Perfis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTR2000Perfis";
            this.Size = new System.Drawing.Size(277, 118);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
