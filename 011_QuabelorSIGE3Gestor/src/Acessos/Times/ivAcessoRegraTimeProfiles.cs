/*
 * Shows and edits one AcessoRegraTimeProfile. The constructor builds the controls, then sets the
 * security action, the title and the label text from resources. DataBind links the name text box
 * to the item's Nome property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Business;


namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class ivAcessoRegraTimeProfiles : ItemViewer
    {
        private CTextBox txtNome;
        private CLabel cLabel1;
        private IContainer components = null;

        public ivAcessoRegraTimeProfiles()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Acessos.AcessosPerfisHorario;
            Title = MioResources.PerfilHorario;
            cLabel1.Text = MioResources.Nome;
        }

        public AcessoRegraTimeProfile Item
        {
            // The 'as' cast returns null when the base item is not an AcessoRegraTimeProfile, so
            // callers must handle null rather than expect an exception.
            get { return base.Item as AcessoRegraTimeProfile; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Nome");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cLabel1 = new CLabel();
            txtNome = new CTextBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(txtNome);
            panel1.Controls.Add(cLabel1);
            panel1.Size = new Size(243, 41);
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new Point(17, 18);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new Size(35, 13);
            cLabel1.TabIndex = 0;
            cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            txtNome.Location = new Point(58, 14);
            txtNome.Name = "txtNome";
            txtNome.OnlyNumbers = false;
            txtNome.Size = new Size(174, 20);
            txtNome.TabIndex = 1;
            // 
            // ivAcessoRegraTimeProfiles
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivAcessoRegraTimeProfiles";
            Size = new Size(253, 131);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
