using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms.Documentos;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos {
    partial class ivEntradaDeProdutos {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.cmbArmazem = new CComboBox(this.components);
            this.cLabel7 = new CLabel(this.components);
            this.txtNumDocumento = new CTextBox(this.components);
            this.cmbTipoDocumento = new CComboBox(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.dtpData = new CDateTime(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cmbFornecedor = new CComboBox(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.txtNumRequisicao = new CTextBox(this.components);
            this.txtObs = new CTextBox(this.components);
            this.cLabel6 = new CLabel(this.components);
            this.Linhas = new DocumentGrid();
            this.cCheckBox1 = new CCheckBox(this.components);
            this.cGroupBox2 = new CGroupBox(this.components);
            this.ToolsLinha = new CToolBar(this.components);
            this.groupBox2 = new GroupBox();
            this.lblTotal = new CLabel(this.components);
            this.lblTotalSemIva = new CLabel(this.components);
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).BeginInit();
            this.cGroupBox2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Linhas);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Padding = new Padding(5);
            this.panel1.Size = new Size(848, 564);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cmbArmazem);
            this.cGroupBox1.Controls.Add(this.cLabel7);
            this.cGroupBox1.Controls.Add(this.txtNumDocumento);
            this.cGroupBox1.Controls.Add(this.cmbTipoDocumento);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.dtpData);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cmbFornecedor);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = DockStyle.Top;
            this.cGroupBox1.Location = new Point(5, 5);
            this.cGroupBox1.Margin = new Padding(10);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new Size(838, 87);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados do documento";
            // 
            // cmbArmazem
            // 
            this.cmbArmazem.AutoSort = true;
            this.cmbArmazem.CanHaveNull = false;
            this.cmbArmazem.ConstrutorVazio = false;
            this.cmbArmazem.DisableSearch = false;
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.InListRefresh = false;
            this.cmbArmazem.Location = new Point(680, 51);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.NullName = null;
            this.cmbArmazem.Size = new Size(151, 21);
            this.cmbArmazem.TabIndex = 14;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new Point(624, 55);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new Size(50, 13);
            this.cLabel7.TabIndex = 13;
            this.cLabel7.Text = "Armazém";
            // 
            // txtNumDocumento
            // 
            this.txtNumDocumento.Location = new Point(465, 51);
            this.txtNumDocumento.Name = "txtNumDocumento";
            this.txtNumDocumento.OnlyNumbers = false;
            this.txtNumDocumento.Size = new Size(124, 20);
            this.txtNumDocumento.TabIndex = 7;
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.AutoSort = true;
            this.cmbTipoDocumento.CanHaveNull = false;
            this.cmbTipoDocumento.ConstrutorVazio = false;
            this.cmbTipoDocumento.DisableSearch = false;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.InListRefresh = false;
            this.cmbTipoDocumento.Location = new Point(121, 51);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.NullName = null;
            this.cmbTipoDocumento.Size = new Size(211, 21);
            this.cmbTipoDocumento.TabIndex = 6;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new Point(369, 55);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new Size(88, 13);
            this.cLabel4.TabIndex = 5;
            this.cLabel4.Text = "Núm. documento";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new Point(16, 55);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new Size(99, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Tipo de documento";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd-MM-yyyy HH:mm";
            this.dtpData.Format = DateTimePickerFormat.Custom;
            this.dtpData.Location = new Point(465, 21);
            this.dtpData.Name = "dtpData";
            this.dtpData.NullToToday = true;
            this.dtpData.Size = new Size(124, 20);
            this.dtpData.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new Point(369, 25);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new Size(30, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Data";
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.AutoSort = true;
            this.cmbFornecedor.CanHaveNull = false;
            this.cmbFornecedor.ConstrutorVazio = false;
            this.cmbFornecedor.DisableSearch = false;
            this.cmbFornecedor.FormattingEnabled = true;
            this.cmbFornecedor.InListRefresh = false;
            this.cmbFornecedor.Location = new Point(121, 21);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.NullName = null;
            this.cmbFornecedor.Size = new Size(211, 21);
            this.cmbFornecedor.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new Point(16, 25);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new Size(61, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Fornecedor";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new Point(16, 27);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new Size(95, 13);
            this.cLabel5.TabIndex = 5;
            this.cLabel5.Text = "Núm de requisição";
            // 
            // txtNumRequisicao
            // 
            this.txtNumRequisicao.Location = new Point(121, 23);
            this.txtNumRequisicao.Name = "txtNumRequisicao";
            this.txtNumRequisicao.OnlyNumbers = false;
            this.txtNumRequisicao.Size = new Size(167, 20);
            this.txtNumRequisicao.TabIndex = 8;
            // 
            // txtObs
            // 
            this.txtObs.Location = new Point(468, 23);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.OnlyNumbers = false;
            this.txtObs.Size = new Size(363, 38);
            this.txtObs.TabIndex = 10;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new Point(431, 27);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new Size(26, 13);
            this.cLabel6.TabIndex = 9;
            this.cLabel6.Text = "Obs";
            // 
            // Linhas
            // 
            this.Linhas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Linhas.Dock = DockStyle.Fill;
            this.Linhas.Location = new Point(5, 210);
            this.Linhas.Name = "Linhas";
            this.Linhas.ShowIva = true;
            this.Linhas.Size = new Size(838, 299);
            this.Linhas.TabIndex = 11;
            this.Linhas.TipoDeLinhas = DocumentoLinhaTipos.EntradaProdutos;
            // 
            // cCheckBox1
            // 
            this.cCheckBox1.AutoSize = true;
            this.cCheckBox1.CheckAlign = ContentAlignment.MiddleRight;
            this.cCheckBox1.Location = new Point(10, 61);
            this.cCheckBox1.Name = "cCheckBox1";
            this.cCheckBox1.Size = new Size(260, 17);
            this.cCheckBox1.TabIndex = 12;
            this.cCheckBox1.Text = "Mostrar produtos apenas do fornecedor escolhido";
            this.cCheckBox1.UseVisualStyleBackColor = true;
            this.cCheckBox1.CheckedChanged += new System.EventHandler(this.cCheckBox1_CheckedChanged);
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.ToolsLinha);
            this.cGroupBox2.Controls.Add(this.txtObs);
            this.cGroupBox2.Controls.Add(this.cCheckBox1);
            this.cGroupBox2.Controls.Add(this.cLabel5);
            this.cGroupBox2.Controls.Add(this.txtNumRequisicao);
            this.cGroupBox2.Controls.Add(this.cLabel6);
            this.cGroupBox2.Dock = DockStyle.Top;
            this.cGroupBox2.Location = new Point(5, 92);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new Size(838, 118);
            this.cGroupBox2.TabIndex = 13;
            this.cGroupBox2.TabStop = false;
            // 
            // ToolsLinha
            // 
            this.ToolsLinha.Dock = DockStyle.None;
            this.ToolsLinha.Location = new Point(10, 88);
            this.ToolsLinha.Name = "ToolsLinha";
            this.ToolsLinha.NumberOfColumns = 0;
            this.ToolsLinha.Size = new Size(111, 25);
            this.ToolsLinha.TabIndex = 13;
            this.ToolsLinha.Text = "cToolBar1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTotal);
            this.groupBox2.Controls.Add(this.lblTotalSemIva);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = DockStyle.Bottom;
            this.groupBox2.Location = new Point(5, 509);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(838, 50);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(773, 22);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(28, 13);
            this.lblTotal.TabIndex = 3;
            this.lblTotal.Text = "0.0€";
            // 
            // lblTotalSemIva
            // 
            this.lblTotalSemIva.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTotalSemIva.AutoSize = true;
            this.lblTotalSemIva.Location = new Point(593, 22);
            this.lblTotalSemIva.Name = "lblTotalSemIva";
            this.lblTotalSemIva.Size = new Size(28, 13);
            this.lblTotalSemIva.TabIndex = 2;
            this.lblTotalSemIva.Text = "0.0€";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(727, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Total:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(505, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total sem iva:";
            // 
            // ivEntradaDeProdutos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ivEntradaDeProdutos";
            this.Size = new Size(858, 654);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).EndInit();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CComboBox cmbFornecedor;
        private CDateTime dtpData;
        private CLabel cLabel5;
        public CTextBox txtNumDocumento;
        public CComboBox cmbTipoDocumento;
        public CLabel cLabel4;
        public CLabel cLabel3;
        private CTextBox txtObs;
        private CLabel cLabel6;
        private CTextBox txtNumRequisicao;
        private DocumentGrid Linhas;
        private CCheckBox cCheckBox1;
        private CGroupBox cGroupBox2;
        private GroupBox groupBox2;
        private Label label1;
        private CLabel lblTotal;
        private CLabel lblTotalSemIva;
        private Label label2;
        public CComboBox cmbArmazem;
        public CLabel cLabel7;
        private CToolBar ToolsLinha;
    }
}
