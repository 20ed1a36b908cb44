using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Business.Licences;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos.Acessos
{
    public class ivRegraGrupoUtilizadores : ItemViewer
    {
        private CCheckBox chkUsaValidade;
        private CLabel cLabel2;
        private CComboBox cmbTipo;
        private CLabel cLabel3;
        private CComboBox cmbProduto;
        private CGroupBox gpbValidade;
        private CLabel cLabel4;
        private CDateTime cdtFim;
        private CLabel cLabel5;
        private CCheckBox chkVerificaFim;
        private CDateTime cdtInicio;
        private CLabel cLabel1;
        private CComboBox cmbRegra;
        private System.ComponentModel.IContainer components = null;
        #region Construtores

        public ivRegraGrupoUtilizadores()
            : base()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.Acessos.RegraAcessoGrupo;
            this.Title = QuabeLor.Strings.MioResources.RegraGrupo;

            this.cLabel1.Text = QuabeLor.Strings.MioResources.Regra;

            this.chkUsaValidade.Text = Strings.MioResources.UtilizaValidade;
            this.cLabel2.Text = Strings.MioResources.Tipo;
            this.cLabel3.Text = Strings.MioResources.Produto;

            this.gpbValidade.Text = Strings.MioResources.Validade;
            this.cLabel5.Text = Strings.MioResources.Fim;
            this.cLabel4.Text = QuabeLor.Strings.MioResources.Inicio;
        }

        #endregion

        #region Propriedades

        public AcessoRegraUtilizadorGrupo Item
        {
            get { return base.Item as AcessoRegraUtilizadorGrupo; }
            set { base.Item = value; }
        }
        #endregion Propriedades

        #region Internals

        protected override void DataBind()
        {

            base.DataBind();
           
            this.cmbRegra.Bind<AcessoRegraList>(Item, "refAcessoRegra");
            this.cmbTipo.Bind<ParqueProdutoTipos>(Item, "tipoproduto");
            this.cmbProduto.Bind(Item, "refProduto", "Descricao", ProdutoList.SelectByTipo(Sige3AppBase.Database, Item.tipoproduto == ParqueProdutoTipos.Refeicoes ? ProdutoTipos.Refeicao : ProdutoTipos.Servico));

            this.chkUsaValidade.Checked = Item.UtilizaValidade;
            this.chkVerificaFim.Checked = Item.ValidadeFimActiva;

            gpbValidade.Enabled = Item.UtilizaValidade;
            cdtFim.Enabled = Item.ValidadeFimActiva;

            cdtInicio.Bind(Item, "ValidadeInicio");
            cdtFim.Bind(Item, "ValidadeFim");
            if (Item.tipoproduto == ParqueProdutoTipos.Null)
            {
                cmbProduto.Visible = cLabel3.Visible = false;
            }

            this.cmbRegra.Enabled = Item.ID == 0;
        }

        private void chkUsaValidade_CheckedChanged(object sender, EventArgs e)
        {
            gpbValidade.Enabled = chkUsaValidade.Checked;
            this.Item.UtilizaValidade = chkUsaValidade.Checked;
        }

        private void chkVerificaFim_CheckedChanged(object sender, EventArgs e)
        {
            cdtFim.Enabled = chkVerificaFim.Checked;
            this.Item.ValidadeFimActiva = chkVerificaFim.Checked;
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item.tipoproduto == ParqueProdutoTipos.Null)
            {
                cmbProduto.Visible = cLabel3.Visible = false;
            }
            else
            {
                cmbProduto.Visible = cLabel3.Visible = true;
            }

            ProdutoTipos tipo = ProdutoTipos.Servico;
            if (Item.tipoproduto == ParqueProdutoTipos.Refeicoes) tipo = ProdutoTipos.Refeicao;

            cmbProduto.Bind(Item, "refProduto", "Descricao", ProdutoList.SelectByTipo(Sige3AppBase.Database, tipo));
        }

        #endregion Internals

        #region GUARDAR

        public override Result Save()
        {
            return base.Save();
        }

        #endregion GUARDAR
        #region Dispose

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

        #region Código gerado pelo Designer

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cLabel1 = new CLabel(components);
            this.cmbRegra = new CComboBox(components);
            this.chkUsaValidade = new CCheckBox(components);
            this.cLabel2 = new CLabel(components);
            this.cmbTipo = new CComboBox(components);
            this.cLabel3 = new CLabel(components);
            this.cmbProduto = new CComboBox(components);
            this.gpbValidade = new CGroupBox(components);
            this.cdtFim = new CDateTime(components);
            this.cLabel5 = new CLabel(components);
            this.chkVerificaFim = new CCheckBox(components);
            this.cdtInicio = new CDateTime(components);
            this.cLabel4 = new CLabel(components);
            this.panel1.SuspendLayout();
            this.gpbValidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpbValidade);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.chkUsaValidade);
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(441, 134);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(5, 8);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Regra";
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.ConstrutorVazio = false;
            this.cmbRegra.DisableSearch = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.InListRefresh = false;
            this.cmbRegra.Location = new System.Drawing.Point(59, 5);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = null;
            this.cmbRegra.Size = new System.Drawing.Size(369, 21);
            this.cmbRegra.TabIndex = 1;
            // 
            // chkUsaValidade
            // 
            this.chkUsaValidade.AutoSize = true;
            this.chkUsaValidade.CheckAlign = ContentAlignment.MiddleRight;
            this.chkUsaValidade.Location = new System.Drawing.Point(8, 50);
            this.chkUsaValidade.Name = "chkUsaValidade";
            this.chkUsaValidade.RightToLeft = RightToLeft.Yes;
            this.chkUsaValidade.Size = new System.Drawing.Size(98, 17);
            this.chkUsaValidade.TabIndex = 2;
            this.chkUsaValidade.Text = "Utiliza Validade";
            this.chkUsaValidade.UseVisualStyleBackColor = true;
            this.chkUsaValidade.CheckedChanged += new System.EventHandler(this.chkUsaValidade_CheckedChanged);
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(117, 51);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(151, 48);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(81, 21);
            this.cmbTipo.TabIndex = 4;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(257, 51);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(44, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Produto";
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(307, 48);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(121, 21);
            this.cmbProduto.TabIndex = 6;

            // 
            // gpbValidade
            // 
            this.gpbValidade.Controls.Add(this.cdtFim);
            this.gpbValidade.Controls.Add(this.cLabel5);
            this.gpbValidade.Controls.Add(this.chkVerificaFim);
            this.gpbValidade.Controls.Add(this.cdtInicio);
            this.gpbValidade.Controls.Add(this.cLabel4);
            this.gpbValidade.Location = new System.Drawing.Point(8, 75);
            this.gpbValidade.Name = "gpbValidade";
            this.gpbValidade.Size = new System.Drawing.Size(420, 60);
            this.gpbValidade.TabIndex = 7;
            this.gpbValidade.TabStop = false;
            this.gpbValidade.Text = "Validade";
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(316, 27);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(86, 20);
            this.cdtFim.TabIndex = 4;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(279, 30);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(23, 13);
            this.cLabel5.TabIndex = 3;
            this.cLabel5.Text = "Fim";
            // 
            // chkVerificaFim
            // 
            this.chkVerificaFim.AutoSize = true;
            this.chkVerificaFim.CheckAlign = ContentAlignment.MiddleRight;
            this.chkVerificaFim.Location = new System.Drawing.Point(156, 29);
            this.chkVerificaFim.Name = "chkVerificaFim";
            this.chkVerificaFim.RightToLeft = RightToLeft.Yes;
            this.chkVerificaFim.Size = new System.Drawing.Size(106, 17);
            this.chkVerificaFim.TabIndex = 2;
            this.chkVerificaFim.Text = "Verifica Data Fim";
            this.chkVerificaFim.UseVisualStyleBackColor = true;
            this.chkVerificaFim.CheckedChanged += new System.EventHandler(this.chkVerificaFim_CheckedChanged);
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(47, 27);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(85, 20);
            this.cdtInicio.TabIndex = 1;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(6, 29);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(34, 13);
            this.cLabel4.TabIndex = 0;
            this.cLabel4.Text = "Início";
            // 
            // ivRegraGrupoUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ivRegraGrupoUtilizadores";
            this.Size = new System.Drawing.Size(451, 224);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbValidade.ResumeLayout(false);
            this.gpbValidade.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Código gerado pelo Designer
    }

    #endregion Dispose
}
