/*
 * Edits one product–supplier record. The supplier is chosen in a user picker limited to suppliers,
 * and the price in a numeric box with two decimals. DataBind first runs InsertTemp on a record
 * that has no ID yet. It then loads the current supplier into the picker and copies each later
 * picker selection back onto the record. The price is bound straight to Preco.
 */
using QuabeLor;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Fornecedores
{
    public class ivFornecedor : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CNumericUpAndDown nudPreco;
        private UserPickerControl ucFornecedorPicker1;
        private IContainer components = null;

        public ivFornecedor()
        {
            InitializeComponent();
            Action = Securities.ComprasVendasCarregamentos.Produtos.ProdutoFornecedor;
            Title = MioResources.Fornecedor;
            cGroupBox1.Text = MioResources.Dados;
            cLabel1.Text = MioResources.Fornecedor;
            cLabel2.Text = MioResources.Preco;
        }

        public ProdutoFornecedor Item
        {
            // The cast uses as, so an item of any other type reads as null here.
            get { return base.Item as ProdutoFornecedor; }
            set { base.Item = value; }
        }
        protected override void DataBind()
        {
            base.DataBind();
            // An ID of zero marks a record not yet stored, so InsertTemp runs before any field is
            // bound.
            if (Item.ID == 0)
                Item.InsertTemp();
            ucFornecedorPicker1.Terceiro = Item.Fornecedor;
            ucFornecedorPicker1.UserSelectionChanged += new EventHandler(ucFornecedorPicker1_UserSelectionChanged);
            nudPreco.Bind(Item, "Preco");
        }

        void ucFornecedorPicker1_UserSelectionChanged(object sender, EventArgs e)
        {
            // The picker has no data binding, so this handler is the only path by which the chosen
            // supplier reaches Fornecedor.
            Item.Fornecedor = ucFornecedorPicker1.Terceiro;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.nudPreco = new CNumericUpAndDown(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.ucFornecedorPicker1 = new UserPickerControl();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.nudPreco)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Location = new Point(9, 25);
            this.panel1.Margin = new Padding(5);
            this.panel1.Size = new Size(406, 96);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.nudPreco);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.ucFornecedorPicker1);
            this.cGroupBox1.Dock = DockStyle.Fill;
            this.cGroupBox1.Location = new Point(0, 0);
            this.cGroupBox1.Margin = new Padding(4);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Padding = new Padding(4);
            this.cGroupBox1.Size = new Size(406, 96);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados";
            // 
            // nudPreco
            // 
            this.nudPreco.DecimalPlaces = 2;
            this.nudPreco.Location = new Point(107, 57);
            this.nudPreco.Margin = new Padding(4);
            this.nudPreco.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.ShowMoney = false;
            this.nudPreco.Size = new Size(160, 22);
            this.nudPreco.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new Point(17, 59);
            this.cLabel2.Margin = new Padding(4, 0, 4, 0);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new Size(45, 17);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Preço";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new Point(17, 28);
            this.cLabel1.Margin = new Padding(4, 0, 4, 0);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new Size(81, 17);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Fornecedor";
            // 
            // ucFornecedorPicker1
            // 
            this.ucFornecedorPicker1.Location = new Point(107, 25);
            this.ucFornecedorPicker1.Name = "ucFornecedorPicker1";
            this.ucFornecedorPicker1.Size = new Size(285, 24);
            this.ucFornecedorPicker1.TabIndex = 4;
            this.ucFornecedorPicker1.Terceiro = null;
            this.ucFornecedorPicker1.Tipo = UserPickerControl.PickerTipo.Fornecedor;
            this.ucFornecedorPicker1.Utilizador = null;
            // 
            // ivFornecedor
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Margin = new Padding(7, 6, 7, 6);
            this.Name = "ivFornecedor";
            this.Padding = new Padding(9, 0, 9, 7);
            this.Size = new Size(424, 202);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.nudPreco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
