/*
 * Binds one ProdutoEscalao to an edit form: its price, its tier, and a penalty flag with a penalty
 * price. The constructor sets the form's security action and title, and takes the label texts from
 * resources. DataBind binds each control to a property of Item and fills the tier combo with a
 * list read fresh from the database and sorted by name. It then enables the penalty price to match
 * the flag and hides the penalty controls for products that are not services. After that, the
 * CheckedChanged handler keeps the penalty price's Enabled state in step with the checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports;
using SecurityNS;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos.Escaloes;

namespace QuabeLor.SIGE3.Gestor.Produtos.Escalões
{
    /// <summary>
    /// Edit form for one price tier of a product: price, tier, and, for service products, an
    /// optional penalty price.
    /// </summary>
    public class ivEscaloes : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudValorMulta;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPreco;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkMulta;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        /// <summary>
        /// Owns the designer-created controls, because each is constructed with this container, and
        /// Dispose releases them all through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivEscaloes()
        {
            // Must run first, because the lines below set Text on labels and the checkbox that it
            // creates.
            this.InitializeComponent();

            this.Action = Securities.ComprasVendasCarregamentos.Produtos.EscaloesProd;
            this.Title = MioResources.Escalao;
            // These resource texts replace the fixed texts that InitializeComponent gave the
            // labels and the checkbox.
            this.cLabel1.Text = MioResources.Preco;
            this.cLabel2.Text = MioResources.Escalao;
            this.chkMulta.Text = MioResources.MultaActiva;
            this.cLabel3.Text = MioResources.ValorComMulta;
        }

        /// <summary>
        /// A typed view of the base item; it yields null when the base holds nothing or holds
        /// another type, which DataBind's check treats as no item.
        /// </summary>
        public ProdutoEscalao Item
        {
            get
            {
                return (base.Item as ProdutoEscalao);
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Property names are passed as strings, so the compiler does not catch a rename on
            // ProdutoEscalao.
            this.nudPreco.Bind(this.Item, "Preco");
            this.nudValorMulta.Bind(this.Item, "MultaPreco");
            // Choices are every tier, sorted by name, shown by "Nome" and stored through
            // refEscalao.
            this.cmbEscalao.Bind<EscalaoList>(this.Item, "refEscalao", "Nome", GetListaEscaloes());
            // DropDownList lets the user pick only a listed tier and not type free text.
            this.cmbEscalao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.chkMulta.Bind(this.Item, "MultaActiva");

            // Must follow the chkMulta binding so Checked already holds the item's value; after
            // load, chkMulta_CheckedChanged keeps this in step.
            this.nudValorMulta.Enabled = this.chkMulta.Checked;

            // The penalty fields are hidden only when the product is known and is not a service.
            // With no item or no product they stay visible. Hiding them leaves MultaActiva and
            // MultaPreco bound, with their values unchanged.
            if (this.Item != null && this.Item.Produto != null && this.Item.Produto.Tipo != ProdutoTipos.Servico)
            {
                this.nudValorMulta.Visible = false;
                this.chkMulta.Visible = false;
                this.cLabel3.Visible = false;                
            }
            else
            {
                this.nudValorMulta.Visible = true;
                this.chkMulta.Visible = true;
                this.cLabel3.Visible = true;
            }
        }

        /// <summary>
        /// Reads every tier from the database each time the form binds.
        /// </summary>
        private EscalaoList GetListaEscaloes()
        {
            // The list is built on the application's shared database, and SelectAll fills it with
            // every tier row.
            QuabeLor.Business.Escaloes.EscalaoList lst = new QuabeLor.Business.Escaloes.EscalaoList(Sige3AppBase.Database);
            lst.SelectAll();
            // Sorts in place, ascending by Nome. Every tier needs a Nome, because CompareTo is
            // called on it.
            lst.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return lst;
        }

        /// <summary>
        /// The penalty price can be edited only while the penalty is active.
        /// </summary>
        private void chkMulta_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling only blocks editing; the bound MultaPreco value is kept when the penalty
            // is switched off.
            this.nudValorMulta.Enabled = this.chkMulta.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base is told; the managed components are left
            // alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudValorMulta = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.chkMulta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(323, 94);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.nudValorMulta);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cmbEscalao);
            this.cGroupBox1.Controls.Add(this.nudPreco);
            this.cGroupBox1.Controls.Add(this.chkMulta);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(323, 94);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // nudValorMulta
            // 
            this.nudValorMulta.DecimalPlaces = 2;
            this.nudValorMulta.Location = new System.Drawing.Point(189, 67);
            this.nudValorMulta.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudValorMulta.Name = "nudValorMulta";
            this.nudValorMulta.ShowMoney = false;
            this.nudValorMulta.Size = new System.Drawing.Size(120, 20);
            this.nudValorMulta.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(100, 72);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(83, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Valor com Multa";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(101, 40);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = null;
            this.cmbEscalao.Size = new System.Drawing.Size(208, 21);
            this.cmbEscalao.TabIndex = 4;
            // 
            // nudPreco
            // 
            this.nudPreco.DecimalPlaces = 2;
            this.nudPreco.Location = new System.Drawing.Point(101, 14);
            this.nudPreco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.ShowMoney = false;
            this.nudPreco.Size = new System.Drawing.Size(120, 20);
            this.nudPreco.TabIndex = 3;
            // 
            // chkMulta
            // 
            this.chkMulta.AutoSize = true;
            this.chkMulta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMulta.Location = new System.Drawing.Point(15, 70);
            this.chkMulta.Name = "chkMulta";
            this.chkMulta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMulta.Size = new System.Drawing.Size(79, 17);
            this.chkMulta.TabIndex = 2;
            this.chkMulta.Text = "Multa Ativa";
            this.chkMulta.UseVisualStyleBackColor = true;
            this.chkMulta.CheckedChanged += new System.EventHandler(this.chkMulta_CheckedChanged);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 43);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(45, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Escalão";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Preço";
            // 
            // ivEscaloes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEscaloes";
            this.Size = new System.Drawing.Size(333, 184);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorMulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
