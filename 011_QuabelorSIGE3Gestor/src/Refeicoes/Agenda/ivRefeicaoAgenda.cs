/*
 * Item viewer for a RefeicaoAgenda. The constructor builds the controls, sets the security action,
 * the title and the label texts, and adds two commands that open the schedule's canteens and
 * exceptions. DataBind lets the base bind first. It then gives a new schedule default dates and
 * Ativo, loads the four lookup lists from the database, and binds every control to a property of
 * Item. The weekday captions come from the current culture's day names, so they follow the user's
 * language while each box stays bound to its own fixed property.
 */
using System;
using System.Globalization;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
    /// <summary>
    /// Item viewer that edits one meal schedule: canteen, period, dish and rule, the days it is
    /// served (Inicio to Fim, on the ticked weekdays), the menu texts and whether it is active; its commands open
    /// the schedule's other canteens and its exceptions.
    /// </summary>
    public class ivRefeicaoAgenda : ItemViewer
    {
        private CLabel lRefeitorio;
        private CComboBox cmbRefeitorio;
        private CLabel lPeriodo;
        private CComboBox cmbPeriodo;
        private CLabel lProduto;
        private CComboBox cmbProduto;
        private CLabel lRegra;
        private CComboBox cmbRegra;
        private CLabel lInicio;
        private CDateTime dtInicio;
        private CLabel lFim;
        private CDateTime dtFim;
        /// <summary>
        /// There is one box per weekday, Monday to Sunday. In DataBind each box is bound to the
        /// Item property of the same short name, from Seg to Dom.
        /// </summary>
        private CCheckBox chkSeg;
        private CCheckBox chkTer;
        private CCheckBox chkQua;
        private CCheckBox chkQui;
        private CCheckBox chkSex;
        private CCheckBox chkSab;
        private CCheckBox chkDom;
        private CLabel lSopa;
        private CTextBox txtSopa;
        private CLabel lPrato1;
        private CTextBox txtPrato1;
        private CLabel lPrato2;
        private CTextBox txtPrato2;
        private CLabel lOutros;
        private CTextBox txtOutros;
        private CLabel lSobremesa;
        private CTextBox txtSobremesa;
        private CCheckBox chkAtivo;
        private System.ComponentModel.IContainer components = null;

        public ivRefeicaoAgenda()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda;
            Title = MioResources.Refeicoes + " - " + MioResources.Agenda;
            lRefeitorio.Text = MioResources.Refeitorio;
            lPeriodo.Text = MioResources.Periodo;
            lProduto.Text = MioResources.Refeicao;
            lRegra.Text = MioResources.Regra;
            lInicio.Text = MioResources.Inicio;
            lFim.Text = MioResources.Fim;
            // These captions replace the designer's short texts. They come from
            // CultureInfo.CurrentCulture, so changing the culture changes what is shown but not
            // which property a box edits.
            chkSeg.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Monday);
            chkTer.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday);
            chkQua.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday);
            chkQui.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday);
            chkSex.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Friday);
            chkSab.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday);
            chkDom.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday);
            lSopa.Text = MioResources.Sopa;
            lPrato1.Text = MioResources.Prato1;
            lPrato2.Text = MioResources.Prato2;
            lOutros.Text = MioResources.Outros;
            lSobremesa.Text = MioResources.Sobremesa;
            chkAtivo.Text = MioResources.Activo;
            // os outros refeitórios e as excepções de uma agenda gravada abrem-se a partir dela
            AddDialogCommand<RefeicaoAgenda>(MioResources.RefeicoesAgendaRefeitorios, QuabeLor.Resources.Properties.Resources.REFEITORIOICON,
                Refeitorios.lvRefeicaoAgendaRefeitorio.ShowbyRefeicaoAgenda, p => p.ID != 0);
            // The lambda receives the schedule itself. p.ID != 0 holds only once the schedule has
            // an ID, so a new schedule with ID 0 cannot open either list.
            AddDialogCommand<RefeicaoAgenda>(MioResources.RefeicoesAgendaExcecoes, QuabeLor.Resources.Properties.Resources.Refeicoes,
                Restricoes.lvRefeicaoAgendaExcepcao.ShowbyRefeicaoAgenda, p => p.ID != 0);
        }

        /// <summary>
        /// Returns the base item cast to RefeicaoAgenda. DataBind reads Item.ID without a null
        /// check, so the base item must be a RefeicaoAgenda.
        /// </summary>
        public RefeicaoAgenda Item
        {
            get { return base.Item as RefeicaoAgenda; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // A new schedule starts today, active.
            if (Item.ID == 0 && Item.Inicio.Year < 2000)
            {
                // Only the date part of Sige3AppBase.Now is used. A schedule created at 15:30
                // therefore runs from that day to the same day.
                Item.Inicio = Sige3AppBase.Now.Date;
                Item.Fim = Sige3AppBase.Now.Date;
                Item.Ativo = true;
            }
            // Each lookup list is loaded again on every DataBind. Canteens and rules use
            // Sige3AppBase.Database, while periods come from ProdPeriodoList.GetAll.
            cmbRefeitorio.Bind(Item, "refCantina", "Nome", RefeitorioList.SelectAll(Sige3AppBase.Database));
            cmbPeriodo.Bind(Item, "refPeriodo", "Nome", ProdPeriodoList.GetAll());
            // Only products of type Refeicao are offered. This overload takes the value member
            // ProdutoID and the display member Descricao after the list, whereas the other combos
            // pass the display member Nome before it.
            cmbProduto.Bind(Item, "refProduto", ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao), "ProdutoID", "Descricao");
            var regras = new RefeicaoRegraList(Sige3AppBase.Database);
            regras.SelectAll();
            // cmbRegra is the only combo created with CanHaveNull true in InitializeComponent.
            cmbRegra.Bind(Item, "refRefeicaoRegra", "Nome", regras);
            // The dates are bound after the defaults above have been written, so a new schedule
            // opens already showing today.
            dtInicio.Bind(Item, "Inicio");
            dtFim.Bind(Item, "Fim");
            chkSeg.Bind(Item, "Seg");
            chkTer.Bind(Item, "Ter");
            chkQua.Bind(Item, "Qua");
            chkQui.Bind(Item, "Qui");
            chkSex.Bind(Item, "Sex");
            chkSab.Bind(Item, "Sab");
            chkDom.Bind(Item, "Dom");
            txtSopa.Bind(Item, "Sopa");
            txtPrato1.Bind(Item, "Prato1");
            txtPrato2.Bind(Item, "Prato2");
            txtOutros.Bind(Item, "Outros");
            txtSobremesa.Bind(Item, "Sobremesa");
            // Ativo is bound last. For a new schedule it was set to true above, so the box opens
            // ticked.
            chkAtivo.Bind(Item, "Ativo");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The controls are created inside the components container so that Dispose frees them.
        /// They are added to the inherited panel1, which is resized to 373 by 391. Tab order runs
        /// from the canteen label (0) to the Ativo box (29). The weekday boxes sit in two rows
        /// spaced 90 pixels apart, Monday to Thursday and then Friday to Sunday. Their designer
        /// texts are overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lRegra = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lSopa = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtSopa = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lPrato1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtPrato1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lPrato2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtPrato2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lOutros = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtOutros = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lSobremesa = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtSobremesa = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkAtivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lRefeitorio);
            this.panel1.Controls.Add(this.cmbRefeitorio);
            this.panel1.Controls.Add(this.lPeriodo);
            this.panel1.Controls.Add(this.cmbPeriodo);
            this.panel1.Controls.Add(this.lProduto);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.lRegra);
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.lInicio);
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Controls.Add(this.lFim);
            this.panel1.Controls.Add(this.dtFim);
            this.panel1.Controls.Add(this.chkSeg);
            this.panel1.Controls.Add(this.chkTer);
            this.panel1.Controls.Add(this.chkQua);
            this.panel1.Controls.Add(this.chkQui);
            this.panel1.Controls.Add(this.chkSex);
            this.panel1.Controls.Add(this.chkSab);
            this.panel1.Controls.Add(this.chkDom);
            this.panel1.Controls.Add(this.lSopa);
            this.panel1.Controls.Add(this.txtSopa);
            this.panel1.Controls.Add(this.lPrato1);
            this.panel1.Controls.Add(this.txtPrato1);
            this.panel1.Controls.Add(this.lPrato2);
            this.panel1.Controls.Add(this.txtPrato2);
            this.panel1.Controls.Add(this.lOutros);
            this.panel1.Controls.Add(this.txtOutros);
            this.panel1.Controls.Add(this.lSobremesa);
            this.panel1.Controls.Add(this.txtSobremesa);
            this.panel1.Controls.Add(this.chkAtivo);
            this.panel1.Size = new System.Drawing.Size(373, 391);
            // 
            this.lRefeitorio.AutoSize = true;
            this.lRefeitorio.Location = new System.Drawing.Point(12, 13);
            this.lRefeitorio.Name = "lRefeitorio";
            this.lRefeitorio.TabIndex = 0;
            this.lRefeitorio.Text = "Refeitorio";
            // 
            this.cmbRefeitorio.CanHaveNull = false;
            this.cmbRefeitorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefeitorio.Location = new System.Drawing.Point(100, 10);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.Size = new System.Drawing.Size(260, 21);
            this.cmbRefeitorio.TabIndex = 1;
            // 
            this.lPeriodo.AutoSize = true;
            this.lPeriodo.Location = new System.Drawing.Point(12, 40);
            this.lPeriodo.Name = "lPeriodo";
            this.lPeriodo.TabIndex = 2;
            this.lPeriodo.Text = "Periodo";
            // 
            this.cmbPeriodo.CanHaveNull = false;
            this.cmbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodo.Location = new System.Drawing.Point(100, 37);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(260, 21);
            this.cmbPeriodo.TabIndex = 3;
            // 
            this.lProduto.AutoSize = true;
            this.lProduto.Location = new System.Drawing.Point(12, 67);
            this.lProduto.Name = "lProduto";
            this.lProduto.TabIndex = 4;
            this.lProduto.Text = "Produto";
            // 
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduto.Location = new System.Drawing.Point(100, 64);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.Size = new System.Drawing.Size(260, 21);
            this.cmbProduto.TabIndex = 5;
            // 
            this.lRegra.AutoSize = true;
            this.lRegra.Location = new System.Drawing.Point(12, 94);
            this.lRegra.Name = "lRegra";
            this.lRegra.TabIndex = 6;
            this.lRegra.Text = "Regra";
            // 
            this.cmbRegra.CanHaveNull = true;
            this.cmbRegra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegra.Location = new System.Drawing.Point(100, 91);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.Size = new System.Drawing.Size(260, 21);
            this.cmbRegra.TabIndex = 7;
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(12, 121);
            this.lInicio.Name = "lInicio";
            this.lInicio.TabIndex = 8;
            this.lInicio.Text = "Inicio";
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(100, 118);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(110, 20);
            this.dtInicio.TabIndex = 9;
            // 
            this.lFim.AutoSize = true;
            this.lFim.Location = new System.Drawing.Point(12, 148);
            this.lFim.Name = "lFim";
            this.lFim.TabIndex = 10;
            this.lFim.Text = "Fim";
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(100, 145);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(110, 20);
            this.dtFim.TabIndex = 11;
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.Location = new System.Drawing.Point(12, 172);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.TabIndex = 12;
            this.chkSeg.Text = "Seg";
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.Location = new System.Drawing.Point(102, 172);
            this.chkTer.Name = "chkTer";
            this.chkTer.TabIndex = 13;
            this.chkTer.Text = "Ter";
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.Location = new System.Drawing.Point(192, 172);
            this.chkQua.Name = "chkQua";
            this.chkQua.TabIndex = 14;
            this.chkQua.Text = "Qua";
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.Location = new System.Drawing.Point(282, 172);
            this.chkQui.Name = "chkQui";
            this.chkQui.TabIndex = 15;
            this.chkQui.Text = "Qui";
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.Location = new System.Drawing.Point(12, 196);
            this.chkSex.Name = "chkSex";
            this.chkSex.TabIndex = 16;
            this.chkSex.Text = "Sex";
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.Location = new System.Drawing.Point(102, 196);
            this.chkSab.Name = "chkSab";
            this.chkSab.TabIndex = 17;
            this.chkSab.Text = "Sab";
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.Location = new System.Drawing.Point(192, 196);
            this.chkDom.Name = "chkDom";
            this.chkDom.TabIndex = 18;
            this.chkDom.Text = "Dom";
            // 
            this.lSopa.AutoSize = true;
            this.lSopa.Location = new System.Drawing.Point(12, 229);
            this.lSopa.Name = "lSopa";
            this.lSopa.TabIndex = 19;
            this.lSopa.Text = "Sopa";
            // 
            this.txtSopa.Location = new System.Drawing.Point(100, 226);
            this.txtSopa.Name = "txtSopa";
            this.txtSopa.OnlyNumbers = false;
            this.txtSopa.Size = new System.Drawing.Size(260, 20);
            this.txtSopa.TabIndex = 20;
            // 
            this.lPrato1.AutoSize = true;
            this.lPrato1.Location = new System.Drawing.Point(12, 256);
            this.lPrato1.Name = "lPrato1";
            this.lPrato1.TabIndex = 21;
            this.lPrato1.Text = "Prato1";
            // 
            this.txtPrato1.Location = new System.Drawing.Point(100, 253);
            this.txtPrato1.Name = "txtPrato1";
            this.txtPrato1.OnlyNumbers = false;
            this.txtPrato1.Size = new System.Drawing.Size(260, 20);
            this.txtPrato1.TabIndex = 22;
            // 
            this.lPrato2.AutoSize = true;
            this.lPrato2.Location = new System.Drawing.Point(12, 283);
            this.lPrato2.Name = "lPrato2";
            this.lPrato2.TabIndex = 23;
            this.lPrato2.Text = "Prato2";
            // 
            this.txtPrato2.Location = new System.Drawing.Point(100, 280);
            this.txtPrato2.Name = "txtPrato2";
            this.txtPrato2.OnlyNumbers = false;
            this.txtPrato2.Size = new System.Drawing.Size(260, 20);
            this.txtPrato2.TabIndex = 24;
            // 
            this.lOutros.AutoSize = true;
            this.lOutros.Location = new System.Drawing.Point(12, 310);
            this.lOutros.Name = "lOutros";
            this.lOutros.TabIndex = 25;
            this.lOutros.Text = "Outros";
            // 
            this.txtOutros.Location = new System.Drawing.Point(100, 307);
            this.txtOutros.Name = "txtOutros";
            this.txtOutros.OnlyNumbers = false;
            this.txtOutros.Size = new System.Drawing.Size(260, 20);
            this.txtOutros.TabIndex = 26;
            // 
            this.lSobremesa.AutoSize = true;
            this.lSobremesa.Location = new System.Drawing.Point(12, 337);
            this.lSobremesa.Name = "lSobremesa";
            this.lSobremesa.TabIndex = 27;
            this.lSobremesa.Text = "Sobremesa";
            // 
            this.txtSobremesa.Location = new System.Drawing.Point(100, 334);
            this.txtSobremesa.Name = "txtSobremesa";
            this.txtSobremesa.OnlyNumbers = false;
            this.txtSobremesa.Size = new System.Drawing.Size(260, 20);
            this.txtSobremesa.TabIndex = 28;
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(100, 361);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.TabIndex = 29;
            this.chkAtivo.Text = "Ativo";
            // 
            // ivRefeicaoAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRefeicaoAgenda";
            this.Size = new System.Drawing.Size(383, 481);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
