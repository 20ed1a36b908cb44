/*
 * Edits a single Requisicao record in an ItemViewer. The constructor builds the controls. Outside
 * design mode, it also sets the security action, the icon, the title and the localized caption
 * texts. DataBind then links each input control to one property of the current item, so a name, a
 * validity period, an optional product, an active flag and a count of preparation days are all
 * edited in place.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos;

namespace QuabeLor.SIGE3.Gestor.Requisicoes
{
    public class ivRequisicao : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkActivo;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt udDiasPreparacao;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private System.ComponentModel.IContainer components = null;

        public ivRequisicao()
        {
            InitializeComponent();
            // The designer instantiates the control at design time, so returning here means it
            // never touches the security, resource or string lookups below. Only the designer's
            // default captions show in that case.
            if(MioEnv.InDesignMode)
                return;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.PIRequisicoes;
            Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.requisicoes;
            Title = QuabeLor.Strings.MioResources.Pedido_de_documento;
            cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            cLabel2.Text = QuabeLor.Strings.MioResources.Inicio;
            cLabel3.Text = QuabeLor.Strings.MioResources.Fim;
            cLabel4.Text = QuabeLor.Strings.MioResources.DiasdePreparacao;
            chkActivo.Text = QuabeLor.Strings.MioResources.Activo;
            cGroupBox1.Text = QuabeLor.Strings.MioResources.Validade;
            cLabel5.Text = QuabeLor.Strings.MioResources.Produto;
            // The designer leaves NullName as null. With CanHaveNull set to true, this localized
            // text becomes the entry that stands for no product.
            cmbProduto.NullName = QuabeLor.Strings.MioResources.Nenhum;
        }

        QuabeLor.Business.Requisicoes.Requisicao Item
        {
            // The as cast gives null when the base item is not a Requisicao, instead of throwing.
            // Each Bind in DataBind then receives that null.
            get { return base.Item as QuabeLor.Business.Requisicoes.Requisicao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // The base binding runs first, and the field bindings are added after it.
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            dtpInicio.Bind(Item, "ValidadeInicio");
            dtpFim.Bind(Item, "ValidadeFim");
            // Unlike the other Bind calls, this one is generic. It passes ProdutoList as the type
            // argument and Descricao as an extra argument, alongside the refProduto property.
            cmbProduto.Bind<ProdutoList>(Item, "refProduto", "Descricao");

            chkActivo.Bind(Item, "Activa");
            udDiasPreparacao.Bind(Item, "DiasDePreparacao");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns every control created in InitializeComponent.
            // Disposing it releases them together.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte a Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkActivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.udDiasPreparacao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udDiasPreparacao)).BeginInit();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(397, 211);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(23, 50);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(97, 43);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(284, 20);
            this.txtNome.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(21, 20);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "Início";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(21, 62);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Fim";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(209, 208);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(101, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Dias de Preparação";
            // 
            // chkActivo
            // 
            this.chkActivo.AutoSize = true;
            this.chkActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivo.Location = new System.Drawing.Point(27, 207);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(50, 17);
            this.chkActivo.TabIndex = 7;
            this.chkActivo.Text = "Ativo";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(91, 20);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.Size = new System.Drawing.Size(79, 20);
            this.dtpInicio.TabIndex = 8;
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "dd-MM-yyyy";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(91, 55);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.NullToToday = true;
            this.dtpFim.Size = new System.Drawing.Size(79, 20);
            this.dtpFim.TabIndex = 9;
            // 
            // udDiasPreparacao
            // 
            this.udDiasPreparacao.Location = new System.Drawing.Point(332, 201);
            this.udDiasPreparacao.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.udDiasPreparacao.Name = "udDiasPreparacao";
            this.udDiasPreparacao.ShowMoney = false;
            this.udDiasPreparacao.Size = new System.Drawing.Size(49, 20);
            this.udDiasPreparacao.TabIndex = 10;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.dtpFim);
            this.cGroupBox1.Controls.Add(this.dtpInicio);
            this.cGroupBox1.Location = new System.Drawing.Point(26, 107);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(355, 88);
            this.cGroupBox1.TabIndex = 11;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Validade";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(23, 80);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(44, 13);
            this.cLabel5.TabIndex = 12;
            this.cLabel5.Text = "Produto";
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = true;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(97, 76);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(283, 21);
            this.cmbProduto.TabIndex = 13;
            // 
            // ivRequisicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbProduto);
            this.Controls.Add(this.cLabel5);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.udDiasPreparacao);
            this.Controls.Add(this.chkActivo);
            this.Controls.Add(this.cLabel4);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.cLabel1);
            this.Name = "ivRequisicao";
            this.Size = new System.Drawing.Size(407, 301);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.cLabel1, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.cLabel4, 0);
            this.Controls.SetChildIndex(this.chkActivo, 0);
            this.Controls.SetChildIndex(this.udDiasPreparacao, 0);
            this.Controls.SetChildIndex(this.cGroupBox1, 0);
            this.Controls.SetChildIndex(this.cLabel5, 0);
            this.Controls.SetChildIndex(this.cmbProduto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.udDiasPreparacao)).EndInit();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
