/*
 * Item viewer with no controls of its own. It sets only a combined title, the change-properties
 * text joined to the access points text with " - ", and the security action for access point
 * configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Locais.PontosAcesso
{
    public class ivPontoAcessoPropertyEditor : ItemViewer
    {
        private System.ComponentModel.IContainer components = null;

        public ivPontoAcessoPropertyEditor()
        {
            InitializeComponent();

            // The title is built once here, so with resources "A" and "B" it reads "A - B".
            this.Title = CalteviaResources.AlterarPropriedades + " - " + CalteviaResources.PontosAcesso;

            this.Action = Securities.Sistema.Rede.LocaisPontosAcessoConf;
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPontoAcessoPropertyEditor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
