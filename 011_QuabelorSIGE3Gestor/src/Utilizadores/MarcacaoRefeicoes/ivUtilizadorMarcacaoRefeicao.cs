/*
 * Edits one UtilizadorMarcacaoAutomatica. The designer code lays out two combos, two date pickers
 * and seven weekday check boxes, and the constructor replaces their captions with resources and
 * culture day names. DataBind seeds a new item's dates and binds every control to a property of
 * the item. Save writes the owning user's ID from ParentObject just before the base save, so the
 * parent must be a Utilizador for the booking to be linked.
 */
using System;
using System.Globalization;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.MarcacaoRefeicoes
{
    /// <summary>
    /// Item viewer that edits one automatic meal booking of the parent user: product, period,
    /// weekdays and date interval.
    /// </summary>
    public class ivUtilizadorMarcacaoRefeicao : ItemViewer
    {
        private CLabel lProduto;
        private CComboBox cmbProduto;
        private CLabel lPeriodo;
        private CComboBox cmbPeriodo;
        private CLabel lInicio;
        private CDateTime dtInicio;
        private CLabel lFim;
        private CDateTime dtFim;
        private CLabel lDias;
        private CCheckBox chkSegunda;
        private CCheckBox chkTerca;
        private CCheckBox chkQuarta;
        private CCheckBox chkQuinta;
        private CCheckBox chkSexta;
        private CCheckBox chkSabado;
        private CCheckBox chkDomingo;
        private System.ComponentModel.IContainer components = null;

        public ivUtilizadorMarcacaoRefeicao()
        {
            InitializeComponent();
            Action = Securities.QuabeLor.UtTabs.TabMarcacaoAutomatica;
            Title = MioResources.MarcacaoAutomaticaRefeicoes;
            lProduto.Text = MioResources.Produto;
            lPeriodo.Text = MioResources.Periodo;
            lInicio.Text = MioResources.DataInicio;
            lFim.Text = MioResources.DataFim;
            lDias.Text = MioResources.DiasDaSemana;
            // Culture day names override the fixed designer text, so the boxes read in the user's
            // language.
            chkSegunda.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Monday);
            chkTerca.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday);
            chkQuarta.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday);
            chkQuinta.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday);
            chkSexta.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Friday);
            chkSabado.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday);
            chkDomingo.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday);
        }

        public UtilizadorMarcacaoAutomatica Item
        {
            // Null when the held object is another type; DataBind reads Item.ID without a check.
            get { return base.Item as UtilizadorMarcacaoAutomatica; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // A new booking starts today.
            if (Item.ID == 0 && Item.DataInicio.Year < 2000)
            {
                Item.DataInicio = Sige3AppBase.Now.Date;
                // End equals start, so a new booking covers a single day until widened.
                Item.DataFim = Sige3AppBase.Now.Date;
            }
            // Only meal-type products are offered; the combo shows Descricao and stores ProdutoID
            // in refProduto.
            cmbProduto.Bind(Item, "refProduto", ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao), "ProdutoID", "Descricao");
            // All periods are offered, shown by Nome and stored in refPeriodo.
            cmbPeriodo.Bind(Item, "refPeriodo", "Nome", ProdPeriodoList.GetAll());
            dtInicio.Bind(Item, "DataInicio");
            dtFim.Bind(Item, "DataFim");
            chkSegunda.Bind(Item, "Segunda");
            chkTerca.Bind(Item, "Terca");
            chkQuarta.Bind(Item, "Quarta");
            chkQuinta.Bind(Item, "Quinta");
            chkSexta.Bind(Item, "Sexta");
            chkSabado.Bind(Item, "Sabado");
            chkDomingo.Bind(Item, "Domingo");
        }

        /// <summary>
        /// The booking belongs to the user whose tab holds the list.
        /// </summary>
        public override Result Save()
        {
            // Without a Utilizador parent, refUtilizador keeps its value and the base save still
            // runs.
            if (ParentObject is Utilizador)
                Item.refUtilizador = ((Utilizador)ParentObject).ID;
            return base.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Labels sit at x 12 and inputs at x 90, with the weekday boxes in two rows at y 120 and
        /// 144; the captions set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lDias = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkSegunda = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTerca = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQuarta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQuinta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSexta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSabado = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDomingo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkSegunda);
            this.panel1.Controls.Add(this.chkTerca);
            this.panel1.Controls.Add(this.chkQuarta);
            this.panel1.Controls.Add(this.chkQuinta);
            this.panel1.Controls.Add(this.chkSexta);
            this.panel1.Controls.Add(this.chkSabado);
            this.panel1.Controls.Add(this.chkDomingo);
            this.panel1.Controls.Add(this.lDias);
            this.panel1.Controls.Add(this.dtFim);
            this.panel1.Controls.Add(this.lFim);
            this.panel1.Controls.Add(this.dtInicio);
            this.panel1.Controls.Add(this.lInicio);
            this.panel1.Controls.Add(this.cmbPeriodo);
            this.panel1.Controls.Add(this.lPeriodo);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.lProduto);
            this.panel1.Size = new System.Drawing.Size(363, 175);
            // 
            // lProduto
            // 
            this.lProduto.AutoSize = true;
            this.lProduto.Location = new System.Drawing.Point(12, 10);
            this.lProduto.Name = "lProduto";
            this.lProduto.Size = new System.Drawing.Size(44, 13);
            this.lProduto.TabIndex = 0;
            this.lProduto.Text = "Produto";
            // 
            // cmbProduto
            // 
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(90, 7);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.Size = new System.Drawing.Size(260, 21);
            this.cmbProduto.TabIndex = 1;
            // 
            // lPeriodo
            // 
            this.lPeriodo.AutoSize = true;
            this.lPeriodo.Location = new System.Drawing.Point(12, 37);
            this.lPeriodo.Name = "lPeriodo";
            this.lPeriodo.Size = new System.Drawing.Size(45, 13);
            this.lPeriodo.TabIndex = 2;
            this.lPeriodo.Text = "Período";
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.Location = new System.Drawing.Point(90, 34);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.Size = new System.Drawing.Size(260, 21);
            this.cmbPeriodo.TabIndex = 3;
            // 
            // lInicio
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(12, 64);
            this.lInicio.Name = "lInicio";
            this.lInicio.Size = new System.Drawing.Size(60, 13);
            this.lInicio.TabIndex = 4;
            this.lInicio.Text = "Data início";
            // 
            // dtInicio
            // 
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicio.Location = new System.Drawing.Point(90, 61);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(100, 20);
            this.dtInicio.TabIndex = 5;
            // 
            // lFim
            // 
            this.lFim.AutoSize = true;
            this.lFim.Location = new System.Drawing.Point(200, 64);
            this.lFim.Name = "lFim";
            this.lFim.Size = new System.Drawing.Size(50, 13);
            this.lFim.TabIndex = 6;
            this.lFim.Text = "Data fim";
            // 
            // dtFim
            // 
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFim.Location = new System.Drawing.Point(250, 61);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(100, 20);
            this.dtFim.TabIndex = 7;
            // 
            // lDias
            // 
            this.lDias.AutoSize = true;
            this.lDias.Location = new System.Drawing.Point(12, 96);
            this.lDias.Name = "lDias";
            this.lDias.Size = new System.Drawing.Size(80, 13);
            this.lDias.TabIndex = 15;
            this.lDias.Text = "Dias da semana";
            // 
            // chkSegunda
            // 
            this.chkSegunda.AutoSize = true;
            this.chkSegunda.Location = new System.Drawing.Point(15, 120);
            this.chkSegunda.Name = "chkSegunda";
            this.chkSegunda.Size = new System.Drawing.Size(80, 17);
            this.chkSegunda.TabIndex = 8;
            this.chkSegunda.Text = "Segunda";
            this.chkSegunda.UseVisualStyleBackColor = true;
            // 
            // chkTerca
            // 
            this.chkTerca.AutoSize = true;
            this.chkTerca.Location = new System.Drawing.Point(100, 120);
            this.chkTerca.Name = "chkTerca";
            this.chkTerca.Size = new System.Drawing.Size(80, 17);
            this.chkTerca.TabIndex = 9;
            this.chkTerca.Text = "Terca";
            this.chkTerca.UseVisualStyleBackColor = true;
            // 
            // chkQuarta
            // 
            this.chkQuarta.AutoSize = true;
            this.chkQuarta.Location = new System.Drawing.Point(185, 120);
            this.chkQuarta.Name = "chkQuarta";
            this.chkQuarta.Size = new System.Drawing.Size(80, 17);
            this.chkQuarta.TabIndex = 10;
            this.chkQuarta.Text = "Quarta";
            this.chkQuarta.UseVisualStyleBackColor = true;
            // 
            // chkQuinta
            // 
            this.chkQuinta.AutoSize = true;
            this.chkQuinta.Location = new System.Drawing.Point(270, 120);
            this.chkQuinta.Name = "chkQuinta";
            this.chkQuinta.Size = new System.Drawing.Size(80, 17);
            this.chkQuinta.TabIndex = 11;
            this.chkQuinta.Text = "Quinta";
            this.chkQuinta.UseVisualStyleBackColor = true;
            // 
            // chkSexta
            // 
            this.chkSexta.AutoSize = true;
            this.chkSexta.Location = new System.Drawing.Point(15, 144);
            this.chkSexta.Name = "chkSexta";
            this.chkSexta.Size = new System.Drawing.Size(80, 17);
            this.chkSexta.TabIndex = 12;
            this.chkSexta.Text = "Sexta";
            this.chkSexta.UseVisualStyleBackColor = true;
            // 
            // chkSabado
            // 
            this.chkSabado.AutoSize = true;
            this.chkSabado.Location = new System.Drawing.Point(100, 144);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Size = new System.Drawing.Size(80, 17);
            this.chkSabado.TabIndex = 13;
            this.chkSabado.Text = "Sabado";
            this.chkSabado.UseVisualStyleBackColor = true;
            // 
            // chkDomingo
            // 
            this.chkDomingo.AutoSize = true;
            this.chkDomingo.Location = new System.Drawing.Point(185, 144);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Size = new System.Drawing.Size(80, 17);
            this.chkDomingo.TabIndex = 14;
            this.chkDomingo.Text = "Domingo";
            this.chkDomingo.UseVisualStyleBackColor = true;
            // 
            // ivUtilizadorMarcacaoRefeicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorMarcacaoRefeicao";
            this.Size = new System.Drawing.Size(373, 265);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
