using System;
using QuabeLor.Security;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Copyright;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Config.RedeSIGE.Lavandarias;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Lavandarias
{
    public class ivLavandariaPrograma : QuabeLor.Forms.NewForms.ItemViewer
    {
        #region Constructors
        /// <summary>
        /// Construtor por omissão
        /// </summary>
        public ivLavandariaPrograma()
            : base()
        {
            this.InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Lavandaria.LavandariaProdutos;
            this.Title = MioResources.Lavandaria + " - " + MioResources.Programa;

            this.cLabel2.Text = MioResources.Produto;
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel3.Text = MioResources.Tempo_min;
            this.ckOperador.Text = MioResources.Programa_de_operador;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets Item
        /// </summary>
        public LavandariaPrograma Item
        {
            get { return base.Item as LavandariaPrograma; }
            set { base.Item = value; }
        }
        #endregion       

        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();
            this.tbNome.Bind(Item, "Nome");
            this.nudTempo.Bind(Item, "Numero");
            this.ckOperador.Bind(Item, "IsOperador");

            cbProduto.Bind<ProdutoList>(Item, "refProduto", GetProdutoList());
            this.cbProduto.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Produtos
        /// </summary>
        /// <returns>ProdutoList</returns>
        private ProdutoList GetProdutoList()
        {
            ProdutoList produtos = ProdutoList.GetAll();
            produtos.OrderByNome();
            return produtos;
        }

        #endregion

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Método necessário para suporte do Designer - não altere 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ckOperador = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.nudTempo = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudTempo);
            this.panel1.Controls.Add(this.ckOperador);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cbProduto);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(291, 156);
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.ConstrutorVazio = false;
            this.cbProduto.DisableSearch = false;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.InListRefresh = false;
            this.cbProduto.Location = new System.Drawing.Point(84, 53);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = null;
            this.cbProduto.Size = new System.Drawing.Size(192, 21);
            this.cbProduto.TabIndex = 15;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(9, 57);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(44, 13);
            this.cLabel2.TabIndex = 14;
            this.cLabel2.Text = "Produto";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(84, 16);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(192, 20);
            this.tbNome.TabIndex = 13;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 12;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(9, 96);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(68, 13);
            this.cLabel3.TabIndex = 16;
            this.cLabel3.Text = "Tempo (min.)";
            // 
            // ckOperador
            // 
            this.ckOperador.AutoSize = true;
            this.ckOperador.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckOperador.Location = new System.Drawing.Point(9, 128);
            this.ckOperador.Name = "ckOperador";
            this.ckOperador.Size = new System.Drawing.Size(131, 17);
            this.ckOperador.TabIndex = 18;
            this.ckOperador.Text = "Programa de operador";
            this.ckOperador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckOperador.UseVisualStyleBackColor = true;
            // 
            // nudTempo
            // 
            this.nudTempo.Location = new System.Drawing.Point(84, 92);
            this.nudTempo.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudTempo.Name = "nudTempo";
            this.nudTempo.ShowMoney = false;
            this.nudTempo.Size = new System.Drawing.Size(80, 20);
            this.nudTempo.TabIndex = 19;
            this.nudTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ivLavandariaPrograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLavandariaPrograma";
            this.Size = new System.Drawing.Size(301, 246);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CComboBox cbProduto;
        private CLabel cLabel2;
        private CTextBox tbNome;
        private CLabel cLabel1;
        private System.ComponentModel.IContainer components = null;
        private CLabel cLabel3;
        private CCheckBox ckOperador;
        private CNumericUpAndDownInt nudTempo;
    }
}
