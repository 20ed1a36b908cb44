/*
 * An editing form for a single Copier. The constructor builds the controls, sets the security
 * action and translates the captions. DataBind then links each input to a Copier property, named
 * as a string, on the item held by the base class. The Item property casts the base item to
 * Copier.
 */
using QuabeLor.Business;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using SecurityNS;
using System;

namespace QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras
{
    public class ivFotocopiadoras : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private Forms.Common.MioIp txtIP;
        private CTextBox txtNome;
        private CNumericUpAndDownInt nudPorta;
        private CLabel cLabel5;
        private CLabel cLabel4;
        private CComboBox cmbTipo;
        private CComboBox cmbProduto;
        private System.ComponentModel.IContainer components = null;

        public ivFotocopiadoras()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.Fotocopiadora;
            this.Title = Strings.MioResources.Fotocopiadora;
            cLabel1.Text = Strings.MioResources.Nome;
            cLabel2.Text = Strings.MioResources.IP;
            cLabel3.Text = Strings.MioResources.Porta;
            // cLabel5 is not translated here, so it keeps the designer text "Produto".
            cLabel4.Text = Strings.MioResources.Tipo;
        }

        public Copier Item
        {
            get
            {
                // The "as" cast gives null instead of throwing when the base item is not a Copier.
                return base.Item as Copier;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The property names are strings that the compiler does not check. Renaming a Copier
            // property means changing the matching string here.
            this.txtNome.Bind(this.Item, "Nome");
            this.txtIP.Bind(this.Item, "EnderecoIP");
            this.nudPorta.Bind(this.Item, "PortaTCP");
            // The product combo gets its list type from the generic argument and stores the chosen
            // product in refProduto.
            this.cmbProduto.Bind<QuabeLor.Business.Produtos.ProdutoList>(this.Item, "refProduto");
            // Tipo is bound to the CopierTypes enum, with QuabeLor.EnumT.ToString passed as an
            // extra delegate argument.
            this.cmbTipo.Bind<QuabeLor.Hardware.CopierTypes>(this.Item, "Tipo",QuabeLor.EnumT.ToString);

        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a Dispose call made before InitializeComponent has created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtIP = new QuabeLor.Forms.Common.MioIp();
            this.nudPorta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(248, 168);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.nudPorta);
            this.cGroupBox1.Controls.Add(this.txtIP);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(7, 5);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(230, 100);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(10, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(10, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(17, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "IP";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(10, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(32, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Porta";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(60, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(152, 20);
            this.txtNome.TabIndex = 3;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(60, 39);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(95, 20);
            this.txtIP.TabIndex = 4;
            this.txtIP.Text = "  0.  0.  0.  0";
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(60, 66);
            this.nudPorta.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(95, 20);
            this.nudPorta.TabIndex = 5;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(17, 117);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(28, 13);
            this.cLabel4.TabIndex = 1;
            this.cLabel4.Text = "Tipo";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(17, 140);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(44, 13);
            this.cLabel5.TabIndex = 2;
            this.cLabel5.Text = "Produto";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(67, 111);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(152, 21);
            this.cmbTipo.TabIndex = 3;
            // 
            // cmbProduto
            // 
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(67, 137);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(152, 21);
            this.cmbProduto.TabIndex = 4;
            // 
            // ivFotocopiadoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFotocopiadoras";
            this.Size = new System.Drawing.Size(258, 258);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
