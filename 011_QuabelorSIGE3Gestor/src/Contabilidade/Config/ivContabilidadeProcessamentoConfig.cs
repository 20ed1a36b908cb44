/*
 * Edit form for the ContabProcConfig settings, which hold a single account reference, refPlano,
 * chosen in a combo box. The constructor builds the layout, then sets the security action, the
 * title and the label text from resources. DataBind connects the combo after the base binding has
 * run.
 */
using QuabeLor.Business.Contabilidade.Processamento.Config;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Contabilidade.Config
{
    /// <summary>
    /// Configuração do processamento contabilístico: a conta de contrapartida.
    /// </summary>
    public class ivContabilidadeProcessamentoConfig : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbConta;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;

        public ivContabilidadeProcessamentoConfig()
        {
            InitializeComponent();
            Action = Securities.Financeiro.Processamentos.ProcessContabConfig;
            Title = MioResources.Configurar;
            cLabel1.Text = MioResources.Conta;
        }

        public ContabProcConfig Item
        { get { return base.Item as ContabProcConfig; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            // Binds the item's refPlano field through a combo filled from PlanoList and labelled
            // by each entry's CodigoNome; no other field of the item is bound.
            cmbConta.Bind<PlanoList>(Item, "refPlano", "CodigoNome");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbConta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.cmbConta);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(278, 63);
            this.cmbConta.FormattingEnabled = true;
            this.cmbConta.Location = new System.Drawing.Point(66, 23);
            this.cmbConta.Name = "cmbConta";
            this.cmbConta.Size = new System.Drawing.Size(190, 21);
            this.cmbConta.TabIndex = 0;
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(20, 31);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 9;
            this.cLabel1.Text = "Conta";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivContabilidadeProcessamentoConfig";
            this.Size = new System.Drawing.Size(288, 153);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
