/*
 * Edits one user access rule. It has a rule picker and an optional product type and product, shown
 * only when Params.UsaParque is on. It also has a validity group with a start date and an optional
 * end date. The property getter creates an empty record on first read, and the setter keeps the
 * result of Clone on the value given. DefineDataBind binds each control to the record by property
 * name while _bloqueia holds back the type handler. The check-box and type handlers read the bound
 * record to enable date fields or reload products.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using System.Windows.Forms;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    public class ucRegraUtilizador : RecordBase
    {
        #region Controlos

        private MioLabel mioLabel4;
        private MioComboBox cbRegra;
        private MioGroupBox gbValidade;
        private MioCheckBox chkDataFimActive;
        private MioDateTimePicker dtInicio;
        private MioLabel lbHoraFim;
        private MioDateTimePicker dtFim;
        private MioLabel lbHoraInicio;
        private MioCheckBox chkUtilizaValidade;
        private MioComboBox cbProduto;
        private MioLabel lbPospago;
        private MioLabel lbtipo;
        private MioComboBox cbtipo;
        /// <summary>
        /// Set to true for the whole of DefineDataBind so that cbtipo_SelectedIndexChanged does not
        /// clear refProduto while the controls are being bound.
        /// </summary>
        private bool _bloqueia = false;
        private IContainer components = null;

        #endregion

        #region Métodos

        public ucRegraUtilizador()
        {
            InitializeComponent();
            chkUtilizaValidade.CheckStateChanged += chkUtilizaValidade_CheckStateChanged;
            chkDataFimActive.CheckStateChanged += chkDataFimActive_CheckStateChanged;
            cbtipo.SelectedIndexChanged += cbtipo_SelectedIndexChanged;
            dtFim.Enabled = false;
            mioLabel4.Text = MioResources.Regra + ":";
            cbRegra.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            gbValidade.Text = MioResources.Validade;
            chkDataFimActive.Text = MioResources.VerificaDataFim;
            lbHoraFim.Text = MioResources.DataFim + ":";
            lbHoraInicio.Text = MioResources.DataInicio + ":";
            chkUtilizaValidade.Text = MioResources.UtilizaValidade;
            cbProduto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            lbPospago.Text = MioResources.Produto + ":";
            lbtipo.Text = MioResources.Tipo + ":";
            cbtipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }


        /// <summary>
        /// Runs when the type changes outside binding. The product box is enabled only for a type
        /// other than Null. refProduto is cleared to 0 and the product list is reloaded from
        /// GetProdutos for the new type.
        /// </summary>
        private void cbtipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_bloqueia)
                return;

            if (AcessoRegraUtilizador.tipoproduto == ParqueProdutoTipos.Null)
                cbProduto.Enabled = false;
            else
                cbProduto.Enabled = true;
            AcessoRegraUtilizador.refProduto = 0;
            cbProduto.ListBindRefresh(GetProdutos().AsGeneric);
        }

        /// <summary>
        /// Reads ValidadeFimActiva from the bound record, not the check box, to enable or disable
        /// dtFim together with its label.
        /// </summary>
        private void chkDataFimActive_CheckStateChanged(object sender, EventArgs e)
        {
            if (AcessoRegraUtilizador.ValidadeFimActiva)
            {
                dtFim.Enabled = true;
                lbHoraFim.Enabled = true;
            }
            else
            {
                dtFim.Enabled = false;
                lbHoraFim.Enabled = false;
            }
        }


        /// <summary>
        /// The whole validity group follows the record's UtilizaValidade value. The designer also
        /// starts the group disabled.
        /// </summary>
        private void chkUtilizaValidade_CheckStateChanged(object sender, EventArgs e)
        {
            if (AcessoRegraUtilizador.UtilizaValidade)
                gbValidade.Enabled = true;
            else
                gbValidade.Enabled = false;
        }

        #endregion

        #region Propriedades

        [Browsable(false)]
        public AcessoRegraUtilizador AcessoRegraUtilizador
        {
            get { return GetAcessoRegraUtilizador(); }
            set { SetAcessoRegraUtilizador(value); }
        }


        /// <summary>
        /// In design mode this returns null, so the designer never creates a database record.
        /// Otherwise the first read creates a record on Sige3AppBase.Database and caches it, and
        /// later reads return that same instance.
        /// </summary>
        private AcessoRegraUtilizador GetAcessoRegraUtilizador()
        {
            if (MioEnv.InDesignMode) return null;
            if (_AcessoRegraUtilizador != null) return _AcessoRegraUtilizador;
            _AcessoRegraUtilizador = new AcessoRegraUtilizador(Sige3AppBase.Database);
            CleanRecord();
            return _AcessoRegraUtilizador;
        }

        private void SetAcessoRegraUtilizador(AcessoRegraUtilizador value)
        {
            // Setting null clears the cache, so the next read creates a fresh record.
            if (MioEnv.InDesignMode) return;
            _AcessoRegraUtilizador = value;
            if (_AcessoRegraUtilizador != null) _AcessoRegraUtilizador = _AcessoRegraUtilizador.Clone();
        }

        private AcessoRegraUtilizador _AcessoRegraUtilizador;

        #endregion

        #region Aplicar Alterações

        /// <summary>
        /// Empty here, so the getter's call after creating a record does nothing in this control.
        /// </summary>
        protected override void CleanRecord()
        {
        }

        #endregion

        #region DataBind

        protected override void DefineDataBind()
        {
            base.DefineDataBind();
            _bloqueia = true;
            // With UsaParque off, the type and product controls are hidden and refProduto is
            // forced to 0.
            if (!QuabeLor.Business.MioApplication.Params.UsaParque)
            {
                lbPospago.Visible = false;
                cbProduto.Visible = false;
                lbtipo.Visible = false;
                cbtipo.Visible = false;
                AcessoRegraUtilizador.refProduto = 0;
            }
            else
            {
                // A record that already has a product type cannot change it. Only a Null type
                // leaves cbtipo editable.
                if (AcessoRegraUtilizador.tipoproduto != ParqueProdutoTipos.Null)
                    cbtipo.Enabled = false;
                // The type box binds tipoprodutoAsInt against the enum list's Value. cbProduto is
                // bound next, with products filtered by the record's current type.
                cbtipo.DataBind(AcessoRegraUtilizador, "tipoprodutoAsInt", QuabeLor.BusinessLayer.Enums.EnumList.ParqueProdutoTipos, "Nome", "Value");
                cbProduto.DataBind(AcessoRegraUtilizador, "refProduto", GetProdutos().AsGeneric, "Descricao", "ProdutoID");
            }
            // The rule list is read again from the database each time binding runs.
            cbRegra.DataBind(AcessoRegraUtilizador, "refAcessoRegra", AcessoRegraList.SelectAll(Sige3AppBase.Database).AsGeneric, "Nome", "ID");

            chkDataFimActive.DataBind(AcessoRegraUtilizador, "ValidadeFimActiva");
            dtInicio.DataBind(AcessoRegraUtilizador, "ValidadeInicio");
            dtFim.DataBind(AcessoRegraUtilizador, "ValidadeFim");
            chkUtilizaValidade.DataBind(AcessoRegraUtilizador, "UtilizaValidade");

            // From here on, type changes made by the user clear the product and reload the list
            // again.
            _bloqueia = false;
        }

        /// <summary>
        /// PosPago selects PosBar products and PréPago selects Parque_PrePago products. Any other
        /// type, Null included, returns the list without calling SelectByTipo.
        /// </summary>
        private ProdutoList GetProdutos()
        {
            var lstProd = new ProdutoList(Sige3AppBase.Database);
            if (AcessoRegraUtilizador.tipoproduto == ParqueProdutoTipos.PosPago)
                lstProd.SelectByTipo(ProdutoTipos.PosBar);
            else if (AcessoRegraUtilizador.tipoproduto == ParqueProdutoTipos.PréPago)
                lstProd.SelectByTipo(ProdutoTipos.Parque_PrePago);
            return lstProd;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            mioLabel4 = new MioLabel();
            cbRegra = new MioComboBox();
            gbValidade = new MioGroupBox();
            chkDataFimActive = new MioCheckBox();
            dtInicio = new MioDateTimePicker();
            lbHoraFim = new MioLabel();
            dtFim = new MioDateTimePicker();
            lbHoraInicio = new MioLabel();
            chkUtilizaValidade = new MioCheckBox();
            cbProduto = new MioComboBox();
            lbPospago = new MioLabel();
            lbtipo = new MioLabel();
            cbtipo = new MioComboBox();
            gbValidade.SuspendLayout();
            SuspendLayout();
            // 
            // mioLabel4
            // 
            mioLabel4.AutoEllipsis = true;
            mioLabel4.AutoSize = true;
            mioLabel4.DoNotTranslate = false;
            mioLabel4.IsTranslated = false;
            mioLabel4.Location = new Point(11, 13);
            mioLabel4.Name = "mioLabel4";
            mioLabel4.Size = new Size(39, 13);
            mioLabel4.TabIndex = 7;
            mioLabel4.Text = "Regra:";
            // 
            // cbRegra
            // 
            cbRegra.AutoSort = true;
            cbRegra.DoNotTranslate = true;
            cbRegra.DoNotTranslateEnums = false;
            cbRegra.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRegra.FormattingEnabled = true;
            cbRegra.IsTranslated = false;
            cbRegra.Location = new Point(108, 9);
            cbRegra.Name = "cbRegra";
            cbRegra.SearchCriteriaSTR = "Critério Pesquisa:";
            cbRegra.ShowSearchToolTip = true;
            cbRegra.Size = new Size(348, 21);
            cbRegra.Sorter = null;
            cbRegra.TabIndex = 8;
            // 
            // gbValidade
            // 
            gbValidade.Controls.Add(chkDataFimActive);
            gbValidade.Controls.Add(dtInicio);
            gbValidade.Controls.Add(lbHoraFim);
            gbValidade.Controls.Add(dtFim);
            gbValidade.Controls.Add(lbHoraInicio);
            gbValidade.DoNotTranslate = false;
            gbValidade.Enabled = false;
            gbValidade.Location = new Point(14, 64);
            gbValidade.Name = "gbValidade";
            gbValidade.Size = new Size(442, 75);
            gbValidade.TabIndex = 53;
            gbValidade.TabStop = false;
            gbValidade.Text = "Validade";
            // 
            // chkDataFimActive
            // 
            chkDataFimActive.AutoSize = true;
            chkDataFimActive.Location = new Point(207, 19);
            chkDataFimActive.Name = "chkDataFimActive";
            chkDataFimActive.Size = new Size(101, 17);
            chkDataFimActive.TabIndex = 38;
            chkDataFimActive.Text = "Verifica data fim";
            chkDataFimActive.UseVisualStyleBackColor = true;
            // 
            // dtInicio
            // 
            dtInicio.CustomFormat = "HH:mm";
            dtInicio.Format = DateTimePickerFormat.Short;
            dtInicio.Location = new Point(94, 17);
            dtInicio.Name = "dtInicio";
            dtInicio.Size = new Size(87, 20);
            dtInicio.TabIndex = 43;
            // 
            // lbHoraFim
            // 
            lbHoraFim.AutoEllipsis = true;
            lbHoraFim.AutoSize = true;
            lbHoraFim.DoNotTranslate = false;
            lbHoraFim.Enabled = false;
            lbHoraFim.IsTranslated = false;
            lbHoraFim.Location = new Point(6, 53);
            lbHoraFim.Name = "lbHoraFim";
            lbHoraFim.Size = new Size(52, 13);
            lbHoraFim.TabIndex = 48;
            lbHoraFim.Text = "Data Fim:";
            // 
            // dtFim
            // 
            dtFim.CustomFormat = "HH:mm";
            dtFim.Enabled = false;
            dtFim.Format = DateTimePickerFormat.Short;
            dtFim.Location = new Point(94, 49);
            dtFim.Name = "dtFim";
            dtFim.Size = new Size(87, 20);
            dtFim.TabIndex = 44;
            // 
            // lbHoraInicio
            // 
            lbHoraInicio.AutoEllipsis = true;
            lbHoraInicio.AutoSize = true;
            lbHoraInicio.DoNotTranslate = false;
            lbHoraInicio.IsTranslated = false;
            lbHoraInicio.Location = new Point(6, 21);
            lbHoraInicio.Name = "lbHoraInicio";
            lbHoraInicio.Size = new Size(61, 13);
            lbHoraInicio.TabIndex = 47;
            lbHoraInicio.Text = "Data Inicio:";
            // 
            // chkUtilizaValidade
            // 
            chkUtilizaValidade.AutoSize = true;
            chkUtilizaValidade.Location = new Point(14, 41);
            chkUtilizaValidade.Name = "chkUtilizaValidade";
            chkUtilizaValidade.Size = new Size(98, 17);
            chkUtilizaValidade.TabIndex = 54;
            chkUtilizaValidade.Text = "Utiliza Validade";
            chkUtilizaValidade.UseVisualStyleBackColor = true;
            // 
            // cbProduto
            // 
            cbProduto.AutoSort = true;
            cbProduto.DoNotTranslate = true;
            cbProduto.DoNotTranslateEnums = false;
            cbProduto.DropDownStyle = ComboBoxStyle.DropDownList;
            cbProduto.FormattingEnabled = true;
            cbProduto.IsTranslated = false;
            cbProduto.Location = new Point(304, 39);
            cbProduto.Name = "cbProduto";
            cbProduto.SearchCriteriaSTR = "Critério Pesquisa:";
            cbProduto.ShowSearchToolTip = true;
            cbProduto.Size = new Size(152, 21);
            cbProduto.Sorter = null;
            cbProduto.TabIndex = 55;
            // 
            // lbPospago
            // 
            lbPospago.AutoEllipsis = true;
            lbPospago.AutoSize = true;
            lbPospago.DoNotTranslate = false;
            lbPospago.IsTranslated = false;
            lbPospago.Location = new Point(252, 43);
            lbPospago.Name = "lbPospago";
            lbPospago.Size = new Size(47, 13);
            lbPospago.TabIndex = 56;
            lbPospago.Text = "Produto:";
            // 
            // lbtipo
            // 
            lbtipo.AutoEllipsis = true;
            lbtipo.AutoSize = true;
            lbtipo.DoNotTranslate = false;
            lbtipo.IsTranslated = false;
            lbtipo.Location = new Point(128, 43);
            lbtipo.Name = "lbtipo";
            lbtipo.Size = new Size(31, 13);
            lbtipo.TabIndex = 58;
            lbtipo.Text = "Tipo:";
            // 
            // cbtipo
            // 
            cbtipo.AutoSort = true;
            cbtipo.DoNotTranslate = true;
            cbtipo.DoNotTranslateEnums = false;
            cbtipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbtipo.FormattingEnabled = true;
            cbtipo.IsTranslated = false;
            cbtipo.Location = new Point(164, 39);
            cbtipo.Name = "cbtipo";
            cbtipo.SearchCriteriaSTR = "Critério Pesquisa:";
            cbtipo.ShowSearchToolTip = true;
            cbtipo.Size = new Size(83, 21);
            cbtipo.Sorter = null;
            cbtipo.TabIndex = 57;
            // 
            // ucRegraUtilizador
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lbtipo);
            Controls.Add(cbtipo);
            Controls.Add(lbPospago);
            Controls.Add(cbProduto);
            Controls.Add(chkUtilizaValidade);
            Controls.Add(gbValidade);
            Controls.Add(cbRegra);
            Controls.Add(mioLabel4);
            Margin = new Padding(4);
            Name = "ucRegraUtilizador";
            Size = new Size(464, 152);
            gbValidade.ResumeLayout(false);
            gbValidade.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
