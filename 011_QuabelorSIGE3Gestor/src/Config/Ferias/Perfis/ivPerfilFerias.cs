/*
 * Edits one FeriasPerfil record. The constructor sets the access action, icon and captions, and
 * DataBind ties the single name text box to the item's Nome property. The base ItemViewer supplies
 * panel1 and the stored item that the typed Item property casts.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Ferias;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Config.Ferias.Perfis
{
    public class ivPerfilFerias : ItemViewer
    {
        private CTextBox txtNome;
        private CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivPerfilFerias()
        {
            InitializeComponent();
            Action = Securities.Acessos.PerfilFerias;
            Icon = QuabeLor.Resources.Properties.Resources.PeriodosFerias;
            Title = MioResources.InterrupcaoEscolar;
            cLabel1.Text = MioResources.Nome;

        }

        /// <summary>
        /// Typed view of the base item. The getter yields null rather than throwing when the stored
        /// item is not a FeriasPerfil.
        /// </summary>
        public FeriasPerfil Item
        {
            get { return base.Item as FeriasPerfil; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
        }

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
            this.panel1.Size = new System.Drawing.Size(336, 50);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = MioResources.Nome;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(82, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(243, 20);
            this.txtNome.TabIndex = 3;
            // 
            // ivPerfilFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPerfilFerias";
            this.Size = new System.Drawing.Size(346, 140);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
