/*
 * Edit form for one TR2000PontoAcesso, holding a single combo box whose choices come from
 * AcessoPontoList and whose selection is bound to the item's refPontoAcesso property. It is the
 * viewer type set by lvTR2000PontoAcesso and is tied to the profile access point export action.
 */
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Tr2000;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.Partners.TempoReal2000.PontosAcesso
{
    public class ivTR2000PontoAcesso : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPontoAcesso;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivTR2000PontoAcesso()
        {
            // InitializeComponent must run first because it creates cLabel1, whose designer text
            // is then replaced by the resource string.
            InitializeComponent();
            base.Action = SecurityNS.Securities.ImportacoesExportacoes.ExportacaoPerfisPA;
            base.Title = QuabeLor.Strings.MioResources.PontoAcesso;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.PontoAcesso;
        }

        public TR2000PontoAcesso Item
        {
            // Null when the base item is not a TR2000PontoAcesso.
            get { return base.Item as TR2000PontoAcesso; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The generic argument selects the list the choices are drawn from, and the string
            // names the property that receives the chosen reference.
            cmbPontoAcesso.Bind<AcessoPontoList>(Item, "refPontoAcesso");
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
            this.cmbPontoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPontoAcesso);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(297, 30);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(8, 15);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(88, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Ponto de Acesso";

            // 
            // cmbPontoAcesso
            // 
            this.cmbPontoAcesso.CanHaveNull = false;
            this.cmbPontoAcesso.FormattingEnabled = true;
            this.cmbPontoAcesso.Location = new System.Drawing.Point(102, 12);
            this.cmbPontoAcesso.Name = "cmbPontoAcesso";
            this.cmbPontoAcesso.NullName = null;
            this.cmbPontoAcesso.Size = new System.Drawing.Size(186, 21);
            this.cmbPontoAcesso.TabIndex = 1;
            // 
            // ivTR2000PontoAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivTR2000PontoAcesso";
            this.Size = new System.Drawing.Size(307, 120);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
