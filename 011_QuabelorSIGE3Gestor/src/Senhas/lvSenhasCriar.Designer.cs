using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Senhas;
using QuabeLor.Resources.Properties;
using QuabeLor.Forms;
using QuabeLor.Data;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Senhas
{
    public class lvSenhasCriar : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public lvSenhasCriar()
        {
            InitializeComponent();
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
