/*
 * Edit form for one ModoPagamento with four label/field rows: Nome and Codigo in text boxes, Tipo
 * in a combo driven by the ModoPagamentoTipos enum, and refPlano in a combo of accounts.
 * InitializeComponent places the rows 29 pixels apart (10, 39, 68, 97) with tab order 0 to 3. The
 * constructor then replaces the label texts with resources, and DataBind binds all four fields
 * after the base binding.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos
{
    /// <summary>
    /// Ficha de um modo de pagamento: nome, código, tipo (o que os pagamentos fazem com ele) e a conta onde entra o
    /// dinheiro pago deste modo.
    /// </summary>
    public class ivModoPagamento : QuabeLor.Forms.NewForms.ItemViewer
    {
        private CLabel cLabel1;
        private CTextBox txtNome;
        private CLabel cLabel2;
        private CTextBox txtCodigo;
        private CLabel cLabel3;
        private CComboBox cmbTipo;
        private CLabel cLabel4;
        private CComboBox cmbConta;
        private System.ComponentModel.IContainer components = null;

        public ivModoPagamento()
        {
            InitializeComponent();
            Action = Securities.Financeiro.Configuracao.ModosPagamento;
            Title = MioResources.ModoPagamento;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Codigo;
            cLabel3.Text = MioResources.Tipo;
            cLabel4.Text = MioResources.Conta;
        }

        public ModoPagamento Item
        {
            get { return base.Item as ModoPagamento; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            txtCodigo.Bind(Item, "Codigo");
            // The enum type argument supplies the combo's choices, so Tipo is bound without a
            // separate list.
            cmbTipo.Bind<ModoPagamentoTipos>(Item, "Tipo");
            // cmbConta is created with CanHaveNull = true in InitializeComponent, unlike cmbTipo.
            // The account combo is labelled by CodigoNome from PlanoList and writes refPlano.
            cmbConta.Bind<PlanoList>(Item, "refPlano", "CodigoNome");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbConta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtCodigo);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbConta);
            this.panel1.Size = new System.Drawing.Size(353, 124);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 10);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(81, 7);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(263, 20);
            this.txtNome.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 39);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(81, 36);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(80, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(12, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(81, 65);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(263, 21);
            this.cmbTipo.TabIndex = 2;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(12, 97);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Text = "Conta";
            // 
            // cmbConta
            // 
            this.cmbConta.CanHaveNull = true;
            this.cmbConta.FormattingEnabled = true;
            this.cmbConta.Location = new System.Drawing.Point(81, 94);
            this.cmbConta.Name = "cmbConta";
            this.cmbConta.Size = new System.Drawing.Size(263, 21);
            this.cmbConta.TabIndex = 3;
            // 
            // ivModoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivModoPagamento";
            this.Size = new System.Drawing.Size(363, 214);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
