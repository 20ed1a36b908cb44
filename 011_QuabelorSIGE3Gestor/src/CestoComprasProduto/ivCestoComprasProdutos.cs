/*
 * Edits basket entries, binding product, price, quantity and date to Item. Opened without selected
 * rows, Save fills in the owning user from a Utilizador parent and defers to the base save. Opened
 * through Show with selected user rows, Save instead inserts one new entry per user, copying the
 * form's values, and never saves Item itself.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Documentos;
using SecurityNS;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.UtilizadorInfos;

namespace QuabeLor.SIGE3.Gestor.CestoComprasProduto
{
    public class ivCestoComprasProdutos : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudPreco;
        private System.Windows.Forms.ProgressBar Progress;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudQantidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lData;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtData;
        private System.ComponentModel.IContainer components = null;

        public ivCestoComprasProdutos()
            : base()
        {
            InitializeComponent();
        }
        public DataGridViewSelectedRowCollection Selecionados { get; set; }
        public CestoCompraProdutos Item { get { return base.Item as CestoCompraProdutos; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            cmbProduto.Bind<ProdutoList>(Item, "refProduto");
            nudPreco.Bind(Item, "Valor");
            nudQantidade.Bind(Item, "Quantidade");
            dtData.Bind(Item, "Data");            
        }
        public override Result Save()
        {
            // This only applies when the parent object is a Utilizador, as when the list is opened
            // per user. Otherwise refUtilizador is left as it stands.
            if(ParentObject!= null && ParentObject is Utilizador){
                Item.refUtilizador=(ParentObject as Utilizador).ID;
            }
            // The quantity is read straight from the control and cast to int before either save
            // path uses it.
            Item.Quantidade = (int)nudQantidade.Value;
            // Without selected rows this is a plain single-item save, and the progress bar is
            // never touched.
            if (Selecionados == null) return base.Save();
            int c = 0;
            Progress.Maximum = Selecionados.Count;
            foreach (DataGridViewRow n in Selecionados)
            {
                Utilizador u = (n.DataBoundItem as UtilizadorInfo).Utilizador;
                // Each selected user gets a fresh entry. For example, three selected rows with
                // quantity 2 produce three inserts, each with quantity 2.
                CestoCompraProdutos ccp = new CestoCompraProdutos(Sige3AppBase.Database);
                ccp.Data = Sige3AppBase.Now;
                ccp.refProduto = Item.refProduto;
                ccp.refUtilizador = u.ID;
                ccp.Valor = Item.Valor;
                ccp.Quantidade = Item.Quantidade;
                ccp.Data = Item.Data;
                ccp.Insert();
                c++;
                Progress.Value = c;
                Application.DoEvents();
            }
            // Returns Ok after the loop however many rows there were, including zero.
            return Result.NewOk();
        }

        /// <summary>
        /// This is the bulk entry point. It passes the grid selection so that Save takes the
        /// per-user insert path.
        /// </summary>
        public static DialogResult Show(DataGridViewSelectedRowCollection selecionados)
        {
            return ShowForm(new ivCestoComprasProdutos()
            {
                Selecionados = selecionados
            }, new CestoCompraProdutos(Sige3AppBase.Database));            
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
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.nudQantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.dtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lData = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lData);
            this.panel1.Controls.Add(this.dtData);
            this.panel1.Controls.Add(this.nudQantidade);
            this.panel1.Controls.Add(this.Progress);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.nudPreco);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Size = new System.Drawing.Size(293, 167);
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(76, 13);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = "Nenhum";
            this.cmbProduto.Size = new System.Drawing.Size(206, 21);
            this.cmbProduto.TabIndex = 0;
            // 
            // nudPreco
            // 
            this.nudPreco.DecimalPlaces = 2;
            this.nudPreco.Location = new System.Drawing.Point(76, 40);
            this.nudPreco.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPreco.Name = "nudPreco";
            this.nudPreco.ShowMoney = false;
            this.nudPreco.Size = new System.Drawing.Size(205, 20);
            this.nudPreco.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(10, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Produto";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(10, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Preço";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(10, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(62, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Quantidade";
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(13, 134);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(269, 13);
            this.Progress.TabIndex = 6;
            // 
            // nudQantidade
            // 
            this.nudQantidade.Location = new System.Drawing.Point(76, 66);
            this.nudQantidade.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudQantidade.Name = "nudQantidade";
            this.nudQantidade.ShowMoney = false;
            this.nudQantidade.Size = new System.Drawing.Size(205, 20);
            this.nudQantidade.TabIndex = 7;
            // 
            // dtData
            // 
            this.dtData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtData.Location = new System.Drawing.Point(78, 96);
            this.dtData.Name = "dtData";
            this.dtData.NullToToday = true;
            this.dtData.Size = new System.Drawing.Size(203, 20);
            this.dtData.TabIndex = 8;
            // 
            // lData
            // 
            this.lData.AutoSize = true;
            this.lData.Location = new System.Drawing.Point(10, 99);
            this.lData.Name = "lData";
            this.lData.Size = new System.Drawing.Size(30, 13);
            this.lData.TabIndex = 9;
            this.lData.Text = "Data";
            // 
            // ivCestoComprasProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCestoComprasProdutos";
            this.Size = new System.Drawing.Size(303, 257);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQantidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
