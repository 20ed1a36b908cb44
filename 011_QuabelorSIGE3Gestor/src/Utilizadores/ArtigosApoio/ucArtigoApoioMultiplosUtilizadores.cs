/*
 * Edits one support article (ArtigoApoio) in a record control: product, start date, optional end
 * date, quantity, periodicity and price. The record is created lazily through the ArtigoApoio
 * property and reset by CleanRecord. DefineDataBind then binds each control to a property of that
 * same object, so the controls read and write it directly. ProdutoValido and QuantidadeValida let
 * the caller check the record before using it. The product choice offers only products with
 * Apoio_Active set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor;
using QuabeLor.Regional;
using Translator = QuabeLor.Regional.Translator;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio
{
    public class ucArtigoApoioMultiplosUtilizadores : RecordBase
    {
        /// <summary>
        /// Backing record for the ArtigoApoio property; it stays null until the property is first
        /// read or set, and is never filled in design mode.
        /// </summary>
        private ArtigoApoio _artigoApoio;
        private QuabeLor.Forms.Containers.CalteviaGroupBox calteviaGroupBox2;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        private QuabeLor.Forms.Common.CalteviaCheckBox chkFim;
        private QuabeLor.Forms.Common.CalteviaDateTimePicker tbFim;
        private QuabeLor.Forms.Common.CalteviaDateTimePicker tbInicio;
        private CNumericUpAndDown tbQuant;
        private QuabeLor.Forms.Common.CalteviaComboBox cbPeriodicidade;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel3;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel5;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel4;
        private QuabeLor.Forms.Common.CalteviaLabel lbPreco;
        private QuabeLor.Forms.Common.CalteviaCheckBox chkProduto;
        private CNumericUpAndDown tbPreco;
        private CComboBoxSpeed cmbProduto;
        private System.ComponentModel.IContainer components = null;

        public ucArtigoApoioMultiplosUtilizadores()
        {
            InitializeComponent();
            // At runtime the captions come from resources, replacing the literal texts set in
            // InitializeComponent.
            calteviaGroupBox2.Text = CalteviaResources.ArtigoApoio;
            lbPreco.Text = CalteviaResources.Valor;
            chkProduto.Text = CalteviaResources.UsaPrecoProduto;
            chkFim.Text      = CalteviaResources.Fim + ":";
            calteviaLabel3.Text   = CalteviaResources.Inicio + ":";
            calteviaLabel5.Text   = CalteviaResources.Periodicidade + ":";
            calteviaLabel4.Text   = CalteviaResources.Quantidade + ":";
            calteviaLabel1.Text  = CalteviaResources.Produto + ":";
        }

        /// <summary>
        /// Shows the price field and its label only when the record's PrecoProduto is false; this
        /// reads the bound property, not the checkbox state.
        /// </summary>
        private void chkProduto_CheckStateChanged(object sender, EventArgs e)
        {
            if (ArtigoApoio.PrecoProduto)
            {
                lbPreco.Visible = false;
                tbPreco.Visible = false;
            }
            else
            {
                lbPreco.Visible = true;
                tbPreco.Visible = true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ArtigoApoio ArtigoApoio
        {
            get { return GetArtigoApoio(); }
            set { SetArtigoApoio(value); }
        }

        /// <summary>
        /// The new object is stored in _artigoApoio before CleanRecord runs. CleanRecord's own
        /// reads of ArtigoApoio therefore return it instead of creating another one. In design mode
        /// this returns null and no record is created.
        /// </summary>
        private ArtigoApoio GetArtigoApoio()
        {
            if (CalteviaEnv.InDesignMode)
                return null;

            if (_artigoApoio != null)
                return _artigoApoio;

            _artigoApoio = new ArtigoApoio(Sige3.Business.Sige3AppBase.Database);

            CleanRecord();

            return _artigoApoio;
        }

        /// <summary>
        /// Keeps the result of Clone() rather than the passed instance. Setting null clears the
        /// field, so the next read builds a fresh record through GetArtigoApoio.
        /// </summary>
        private void SetArtigoApoio(QuabeLor.Sige3.ArtigosApoio.ArtigoApoio value)
        {
            if (CalteviaEnv.InDesignMode)
                return;

            _artigoApoio = value;

            if (_artigoApoio != null)
                _artigoApoio = _artigoApoio.Clone();
        }

        /// <summary>
        /// Defaults for a new record: no product (refProduto 0, which ProdutoValido rejects), start
        /// and end at Sige3AppBase.Now with the end inactive, quantity 0 (which QuantidadeValida
        /// rejects) and daily periodicity.
        /// </summary>
        protected override void CleanRecord()
        {
            ArtigoApoio.refProduto = 0;
            ArtigoApoio.Descricao = "";

            ArtigoApoio.Inicio = Sige3.Business.Sige3AppBase.Now;
            ArtigoApoio.FimActive = false;
            ArtigoApoio.Fim = Sige3.Business.Sige3AppBase.Now;

            ArtigoApoio.Quant = 0;

            ArtigoApoio.Periodicidade = Periodicidades.Diario;
        }

        protected override void DefineDataBind()
        {
            base.DefineDataBind();

            chkProduto.CheckStateChanged += new EventHandler(chkProduto_CheckStateChanged);

            BindProduto();
            tbInicio.DataBind(ArtigoApoio, "Inicio");
            chkFim.DataBind(ArtigoApoio, "FimActive");
            tbFim.DataBind(ArtigoApoio, "Fim");
            tbQuant.Bind(ArtigoApoio, "Quant");
            // Periodicity is bound through its integer form. The list items show Nome and store
            // Value.
            cbPeriodicidade.DataBind(ArtigoApoio, "PeriodicidadeAsInt", GetPeriodicidadesList(), "Nome", "Value");
            chkProduto.DataBind(ArtigoApoio, "PrecoProduto");
            tbPreco.Bind(ArtigoApoio, "Preco");

            // Sets the end picker's enabled state once after binding so it matches FimActive from
            // the start. From then on chkFim_CheckedChanged keeps it in step.
            tbFim.Enabled = chkFim.Checked;
        }

        private void BindProduto()
        {
            // Loads every product ordered by name, then drops those without Apoio_Active.
            ProdutoList produtos = ProdutoList.OrderByNome(ProdutoList.SelectAll(ArtigoApoio.Database));
            produtos.RemoveAll(p => !p.Apoio_Active);

            // The same filtered list feeds both the dropdown and the lvProdutos select dialog, so
            // both offer the same products.
            cmbProduto.Bind(ArtigoApoio, "refProduto", "Descricao", () => produtos, () => ListViewer.ShowSelect<lvProdutos, Produto>(produtos, true, ""));
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e)
        {
            tbFim.Enabled = chkFim.Checked;
        }

        private void cbProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private List<object> GetPeriodicidadesList()
        {
            // The combo box is set not to translate, so item names are translated here through the
            // list's OnTranslate event, which calls Translator.
            PeriodicidadesList p = new PeriodicidadesList();
            p.OnTranslate += new PeriodicidadesList.EventTranslate(_periodicidades_OnTranslate);
            return p;
        }

        private string _periodicidades_OnTranslate(string text)
        {
            return Translator.Translate(text);
        }

        private void tbInicio_ValueChanged(object sender, EventArgs e)
        {
            if (CalteviaCompare.Dates(tbInicio.Value, tbFim.Value) < 0)
                tbFim.Value = tbInicio.Value;
        }

        private void tbFim_ValueChanged(object sender, EventArgs e)
        {
            if (CalteviaCompare.Dates(tbInicio.Value, tbFim.Value) < 0)
                tbInicio.Value = tbFim.Value;
        }

        public bool ProdutoValido()
        {
            // 0 is the value CleanRecord sets, and it means no product has been chosen.
            if (ArtigoApoio.refProduto == 0)
                return false;
            return true;
        }

        public bool QuantidadeValida()
        {
            // Zero or a negative quantity fails. For example, a freshly cleaned record with Quant
            // 0 returns false.
            if (ArtigoApoio.Quant<=0)
                return false;
            return true;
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
            this.calteviaGroupBox2 = new QuabeLor.Forms.Containers.CalteviaGroupBox();
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.lbPreco = new QuabeLor.Forms.Common.CalteviaLabel();
            this.chkProduto = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.tbPreco = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown();
            this.chkFim = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.tbFim = new QuabeLor.Forms.Common.CalteviaDateTimePicker();
            this.tbInicio = new QuabeLor.Forms.Common.CalteviaDateTimePicker();
            this.tbQuant = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown();
            this.cbPeriodicidade = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel3 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel5 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel4 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // calteviaGroupBox2
            // 
            this.calteviaGroupBox2.Controls.Add(this.cmbProduto);
            this.calteviaGroupBox2.Controls.Add(this.lbPreco);
            this.calteviaGroupBox2.Controls.Add(this.chkProduto);
            this.calteviaGroupBox2.Controls.Add(this.tbPreco);
            this.calteviaGroupBox2.Controls.Add(this.chkFim);
            this.calteviaGroupBox2.Controls.Add(this.tbFim);
            this.calteviaGroupBox2.Controls.Add(this.tbInicio);
            this.calteviaGroupBox2.Controls.Add(this.tbQuant);
            this.calteviaGroupBox2.Controls.Add(this.cbPeriodicidade);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel3);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel5);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel4);
            this.calteviaGroupBox2.Controls.Add(this.calteviaLabel1);
            this.calteviaGroupBox2.DoNotTranslate = false;
            this.calteviaGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.calteviaGroupBox2.Name = "calteviaGroupBox2";
            this.calteviaGroupBox2.Size = new System.Drawing.Size(393, 169);
            this.calteviaGroupBox2.TabIndex = 1;
            this.calteviaGroupBox2.TabStop = false;
            this.calteviaGroupBox2.Text = "Artigo de Apoio";
            // 
            // cmbProduto
            // 
            this.cmbProduto.ButtonSub = null;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(95, 15);
            this.cmbProduto.Margin = new System.Windows.Forms.Padding(4);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(287, 29);
            this.cmbProduto.TabIndex = 16;
            // 
            // lbPreco
            // 
            this.lbPreco.AutoEllipsis = true;
            this.lbPreco.AutoSize = true;
            this.lbPreco.DoNotTranslate = false;
            this.lbPreco.IsTranslated = false;
            this.lbPreco.Location = new System.Drawing.Point(232, 135);
            this.lbPreco.Name = "lbPreco";
            this.lbPreco.Size = new System.Drawing.Size(34, 13);
            this.lbPreco.TabIndex = 14;
            this.lbPreco.Text = "Valor:";
            // 
            // chkProduto
            // 
            this.chkProduto.AutoSize = true;
            this.chkProduto.Location = new System.Drawing.Point(95, 134);
            this.chkProduto.Name = "chkProduto";
            this.chkProduto.Size = new System.Drawing.Size(129, 17);
            this.chkProduto.TabIndex = 13;
            this.chkProduto.Text = "Usa preço do produto";
            this.chkProduto.UseVisualStyleBackColor = true;
            // 
            // tbPreco
            // 
            this.tbPreco.Location = new System.Drawing.Point(272, 132);
            this.tbPreco.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.tbPreco.Name = "nudValor";
            this.tbPreco.ShowMoney = false;
            this.tbPreco.Size = new System.Drawing.Size(110, 20);
            this.tbPreco.TabIndex = 10;
            // 
            // chkFim
            // 
            this.chkFim.AutoEllipsis = true;
            this.chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.Location = new System.Drawing.Point(186, 46);
            this.chkFim.Name = "chkFim";
            this.chkFim.Size = new System.Drawing.Size(105, 24);
            this.chkFim.TabIndex = 7;
            this.chkFim.Text = "Fim:";
            this.chkFim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFim_CheckedChanged);
            // 
            // tbFim
            // 
            this.tbFim.CustomFormat = "dd-MM-yyyy";
            this.tbFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbFim.Location = new System.Drawing.Point(297, 47);
            this.tbFim.Name = "tbFim";
            this.tbFim.Size = new System.Drawing.Size(85, 20);
            this.tbFim.TabIndex = 8;
            this.tbFim.ValueChanged += new System.EventHandler(this.tbFim_ValueChanged);
            // 
            // tbInicio
            // 
            this.tbInicio.CustomFormat = "dd-MM-yyyy";
            this.tbInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbInicio.Location = new System.Drawing.Point(95, 47);
            this.tbInicio.Name = "tbInicio";
            this.tbInicio.Size = new System.Drawing.Size(85, 20);
            this.tbInicio.TabIndex = 6;
            this.tbInicio.ValueChanged += new System.EventHandler(this.tbInicio_ValueChanged);
            // 
            // tbQuant
            // 
            this.tbQuant.Location = new System.Drawing.Point(95, 73);
            this.tbQuant.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.tbQuant.Name = "nudQuantidade";
            this.tbQuant.ShowMoney = false;
            this.tbQuant.Size = new System.Drawing.Size(85, 20);
            this.tbQuant.TabIndex = 8;
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.AutoSort = true;
            this.cbPeriodicidade.DoNotTranslate = true;
            this.cbPeriodicidade.DoNotTranslateEnums = false;
            this.cbPeriodicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodicidade.FormattingEnabled = true;
            this.cbPeriodicidade.IsTranslated = false;
            this.cbPeriodicidade.Location = new System.Drawing.Point(95, 102);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPeriodicidade.ShowSearchToolTip = true;
            this.cbPeriodicidade.Size = new System.Drawing.Size(287, 21);
            this.cbPeriodicidade.Sorter = null;
            this.cbPeriodicidade.TabIndex = 12;
            // 
            // calteviaLabel3
            // 
            this.calteviaLabel3.AutoEllipsis = true;
            this.calteviaLabel3.DoNotTranslate = false;
            this.calteviaLabel3.IsTranslated = false;
            this.calteviaLabel3.Location = new System.Drawing.Point(7, 51);
            this.calteviaLabel3.Name = "calteviaLabel3";
            this.calteviaLabel3.Size = new System.Drawing.Size(83, 13);
            this.calteviaLabel3.TabIndex = 5;
            this.calteviaLabel3.Text = "Início:";
            this.calteviaLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calteviaLabel5
            // 
            this.calteviaLabel5.AutoEllipsis = true;
            this.calteviaLabel5.DoNotTranslate = false;
            this.calteviaLabel5.IsTranslated = false;
            this.calteviaLabel5.Location = new System.Drawing.Point(6, 102);
            this.calteviaLabel5.Name = "calteviaLabel5";
            this.calteviaLabel5.Size = new System.Drawing.Size(83, 13);
            this.calteviaLabel5.TabIndex = 11;
            this.calteviaLabel5.Text = "Periodicidade:";
            this.calteviaLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calteviaLabel4
            // 
            this.calteviaLabel4.AutoEllipsis = true;
            this.calteviaLabel4.DoNotTranslate = false;
            this.calteviaLabel4.IsTranslated = false;
            this.calteviaLabel4.Location = new System.Drawing.Point(7, 76);
            this.calteviaLabel4.Name = "calteviaLabel4";
            this.calteviaLabel4.Size = new System.Drawing.Size(83, 13);
            this.calteviaLabel4.TabIndex = 9;
            this.calteviaLabel4.Text = "Quantidade:";
            this.calteviaLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(6, 23);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(83, 13);
            this.calteviaLabel1.TabIndex = 0;
            this.calteviaLabel1.Text = "Produto:";
            this.calteviaLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucArtigoApoioMultiplosUtilizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calteviaGroupBox2);
            this.Name = "ucArtigoApoioMultiplosUtilizadores";
            this.Size = new System.Drawing.Size(401, 178);
            this.calteviaGroupBox2.ResumeLayout(false);
            this.calteviaGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
