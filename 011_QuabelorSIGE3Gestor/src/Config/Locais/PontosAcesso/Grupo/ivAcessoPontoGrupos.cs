/*
 * Item editor for an AcessoPontoGrupo. The constructor builds the controls, then sets the security
 * action and the localized title and label text. DataBind ties the single name box to the item's
 * Nome property. The typed Item property casts the base item with "as", so it yields null when the
 * base holds any other type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso.Grupo
{
    public class ivAcessoPontoGrupos : ItemViewer
    {
        private CTextBox txtNome;
        private CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivAcessoPontoGrupos()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.LocaisGruposPA;

            this.Title = CalteviaResources.Grupo_de_Pontos_de_Acesso;
            // This assignment runs after InitializeComponent so that the localized text replaces
            // the designer's literal "Nome".
            this.cLabel1.Text = CalteviaResources.Nome;
        }

        public AcessoPontoGrupo Item
        {
            get { return base.Item as AcessoPontoGrupo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");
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
            this.cLabel1 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(251, 37);

            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";

            this.txtNome.Location = new System.Drawing.Point(66, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(172, 20);
            this.txtNome.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoPontoGrupos";
            this.Size = new System.Drawing.Size(261, 127);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
