namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
    partial class ucSubRelatorio
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel3 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbVercao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbTipo = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel2 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel4 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbCabRelatorio = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.cbCabPagina = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel5 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel6 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbRodape = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.tbNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel7 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.calteviaLabel8 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbTipoFim = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel9 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbQuery = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel10 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbOrdem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(149, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(291, 20);
            this.tbNome.TabIndex = 0;
            // 
            // calteviaLabel1
            // 
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(10, 23);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(38, 13);
            this.calteviaLabel1.TabIndex = 3;
            this.calteviaLabel1.Text = "Nome:";
            // 
            // calteviaLabel3
            // 
            this.calteviaLabel3.AutoEllipsis = true;
            this.calteviaLabel3.AutoSize = true;
            this.calteviaLabel3.DoNotTranslate = false;
            this.calteviaLabel3.IsTranslated = false;
            this.calteviaLabel3.Location = new System.Drawing.Point(10, 362);
            this.calteviaLabel3.Name = "calteviaLabel3";
            this.calteviaLabel3.Size = new System.Drawing.Size(43, 13);
            this.calteviaLabel3.TabIndex = 7;
            this.calteviaLabel3.Text = "Versão:";
            // 
            // tbVercao
            // 
            this.tbVercao.Enabled = false;
            this.tbVercao.Location = new System.Drawing.Point(149, 355);
            this.tbVercao.MaxLength = 9;
            this.tbVercao.Name = "tbVercao";
            this.tbVercao.Size = new System.Drawing.Size(119, 20);
            this.tbVercao.TabIndex = 6;
            this.tbVercao.Text = "0";
            this.tbVercao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTipo
            // 
            this.cbTipo.DoNotTranslate = false;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(149, 59);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(291, 21);
            this.cbTipo.TabIndex = 16;
            // 
            // calteviaLabel2
            // 
            this.calteviaLabel2.AutoEllipsis = true;
            this.calteviaLabel2.AutoSize = true;
            this.calteviaLabel2.DoNotTranslate = false;
            this.calteviaLabel2.IsTranslated = false;
            this.calteviaLabel2.Location = new System.Drawing.Point(10, 62);
            this.calteviaLabel2.Name = "calteviaLabel2";
            this.calteviaLabel2.Size = new System.Drawing.Size(76, 13);
            this.calteviaLabel2.TabIndex = 17;
            this.calteviaLabel2.Text = "Tipo Relatório:";
            // 
            // calteviaLabel4
            // 
            this.calteviaLabel4.AutoEllipsis = true;
            this.calteviaLabel4.AutoSize = true;
            this.calteviaLabel4.DoNotTranslate = false;
            this.calteviaLabel4.IsTranslated = false;
            this.calteviaLabel4.Location = new System.Drawing.Point(10, 99);
            this.calteviaLabel4.Name = "calteviaLabel4";
            this.calteviaLabel4.Size = new System.Drawing.Size(130, 13);
            this.calteviaLabel4.TabIndex = 19;
            this.calteviaLabel4.Text = "Tipo Cabeçalho Relatório:";
            // 
            // cbCabRelatorio
            // 
            this.cbCabRelatorio.DoNotTranslate = false;
            this.cbCabRelatorio.DoNotTranslateEnums = false;
            this.cbCabRelatorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCabRelatorio.FormattingEnabled = true;
            this.cbCabRelatorio.IsTranslated = false;
            this.cbCabRelatorio.Location = new System.Drawing.Point(149, 96);
            this.cbCabRelatorio.Name = "cbCabRelatorio";
            this.cbCabRelatorio.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCabRelatorio.ShowSearchToolTip = true;
            this.cbCabRelatorio.Size = new System.Drawing.Size(291, 21);
            this.cbCabRelatorio.TabIndex = 18;
            // 
            // cbCabPagina
            // 
            this.cbCabPagina.DoNotTranslate = false;
            this.cbCabPagina.DoNotTranslateEnums = false;
            this.cbCabPagina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCabPagina.FormattingEnabled = true;
            this.cbCabPagina.IsTranslated = false;
            this.cbCabPagina.Location = new System.Drawing.Point(149, 137);
            this.cbCabPagina.Name = "cbCabPagina";
            this.cbCabPagina.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCabPagina.ShowSearchToolTip = true;
            this.cbCabPagina.Size = new System.Drawing.Size(291, 21);
            this.cbCabPagina.TabIndex = 20;
            // 
            // calteviaLabel5
            // 
            this.calteviaLabel5.AutoEllipsis = true;
            this.calteviaLabel5.AutoSize = true;
            this.calteviaLabel5.DoNotTranslate = false;
            this.calteviaLabel5.IsTranslated = false;
            this.calteviaLabel5.Location = new System.Drawing.Point(10, 140);
            this.calteviaLabel5.Name = "calteviaLabel5";
            this.calteviaLabel5.Size = new System.Drawing.Size(121, 13);
            this.calteviaLabel5.TabIndex = 21;
            this.calteviaLabel5.Text = "Tipo Cabeçalho Página:";
            // 
            // calteviaLabel6
            // 
            this.calteviaLabel6.AutoEllipsis = true;
            this.calteviaLabel6.AutoSize = true;
            this.calteviaLabel6.DoNotTranslate = false;
            this.calteviaLabel6.IsTranslated = false;
            this.calteviaLabel6.Location = new System.Drawing.Point(10, 176);
            this.calteviaLabel6.Name = "calteviaLabel6";
            this.calteviaLabel6.Size = new System.Drawing.Size(72, 13);
            this.calteviaLabel6.TabIndex = 23;
            this.calteviaLabel6.Text = "Tipo Rodapé:";
            // 
            // cbRodape
            // 
            this.cbRodape.DoNotTranslate = false;
            this.cbRodape.DoNotTranslateEnums = false;
            this.cbRodape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodape.FormattingEnabled = true;
            this.cbRodape.IsTranslated = false;
            this.cbRodape.Location = new System.Drawing.Point(149, 173);
            this.cbRodape.Name = "cbRodape";
            this.cbRodape.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbRodape.ShowSearchToolTip = true;
            this.cbRodape.Size = new System.Drawing.Size(291, 21);
            this.cbRodape.TabIndex = 22;
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(149, 321);
            this.tbNumero.MaxLength = 9;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.Size = new System.Drawing.Size(119, 20);
            this.tbNumero.TabIndex = 24;
            this.tbNumero.Text = "0";
            this.tbNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // calteviaLabel7
            // 
            this.calteviaLabel7.AutoEllipsis = true;
            this.calteviaLabel7.AutoSize = true;
            this.calteviaLabel7.DoNotTranslate = false;
            this.calteviaLabel7.IsTranslated = false;
            this.calteviaLabel7.Location = new System.Drawing.Point(10, 324);
            this.calteviaLabel7.Name = "calteviaLabel7";
            this.calteviaLabel7.Size = new System.Drawing.Size(92, 13);
            this.calteviaLabel7.TabIndex = 25;
            this.calteviaLabel7.Text = "Número Relatório:";
            // 
            // calteviaLabel8
            // 
            this.calteviaLabel8.AutoEllipsis = true;
            this.calteviaLabel8.AutoSize = true;
            this.calteviaLabel8.DoNotTranslate = false;
            this.calteviaLabel8.IsTranslated = false;
            this.calteviaLabel8.Location = new System.Drawing.Point(10, 213);
            this.calteviaLabel8.Name = "calteviaLabel8";
            this.calteviaLabel8.Size = new System.Drawing.Size(107, 13);
            this.calteviaLabel8.TabIndex = 27;
            this.calteviaLabel8.Text = "Tipo fim de Relatório:";
            // 
            // cbTipoFim
            // 
            this.cbTipoFim.DoNotTranslate = false;
            this.cbTipoFim.DoNotTranslateEnums = false;
            this.cbTipoFim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoFim.FormattingEnabled = true;
            this.cbTipoFim.IsTranslated = false;
            this.cbTipoFim.Location = new System.Drawing.Point(149, 210);
            this.cbTipoFim.Name = "cbTipoFim";
            this.cbTipoFim.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipoFim.ShowSearchToolTip = true;
            this.cbTipoFim.Size = new System.Drawing.Size(291, 21);
            this.cbTipoFim.TabIndex = 26;
            // 
            // calteviaLabel9
            // 
            this.calteviaLabel9.AutoEllipsis = true;
            this.calteviaLabel9.AutoSize = true;
            this.calteviaLabel9.DoNotTranslate = false;
            this.calteviaLabel9.IsTranslated = false;
            this.calteviaLabel9.Location = new System.Drawing.Point(10, 251);
            this.calteviaLabel9.Name = "calteviaLabel9";
            this.calteviaLabel9.Size = new System.Drawing.Size(38, 13);
            this.calteviaLabel9.TabIndex = 29;
            this.calteviaLabel9.Text = "Query:";
            // 
            // cbQuery
            // 
            this.cbQuery.DoNotTranslate = false;
            this.cbQuery.DoNotTranslateEnums = false;
            this.cbQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuery.FormattingEnabled = true;
            this.cbQuery.IsTranslated = false;
            this.cbQuery.Location = new System.Drawing.Point(149, 248);
            this.cbQuery.Name = "cbQuery";
            this.cbQuery.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbQuery.ShowSearchToolTip = true;
            this.cbQuery.Size = new System.Drawing.Size(291, 21);
            this.cbQuery.TabIndex = 28;
            // 
            // calteviaLabel10
            // 
            this.calteviaLabel10.AutoEllipsis = true;
            this.calteviaLabel10.AutoSize = true;
            this.calteviaLabel10.DoNotTranslate = false;
            this.calteviaLabel10.IsTranslated = false;
            this.calteviaLabel10.Location = new System.Drawing.Point(10, 287);
            this.calteviaLabel10.Name = "calteviaLabel10";
            this.calteviaLabel10.Size = new System.Drawing.Size(41, 13);
            this.calteviaLabel10.TabIndex = 31;
            this.calteviaLabel10.Text = "Ordem:";
            // 
            // tbOrdem
            // 
            this.tbOrdem.Location = new System.Drawing.Point(149, 284);
            this.tbOrdem.MaxLength = 9;
            this.tbOrdem.Name = "tbOrdem";
            this.tbOrdem.Size = new System.Drawing.Size(119, 20);
            this.tbOrdem.TabIndex = 30;
            this.tbOrdem.Text = "0";
            this.tbOrdem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucSubRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calteviaLabel10);
            this.Controls.Add(this.tbOrdem);
            this.Controls.Add(this.calteviaLabel9);
            this.Controls.Add(this.cbQuery);
            this.Controls.Add(this.calteviaLabel8);
            this.Controls.Add(this.cbTipoFim);
            this.Controls.Add(this.calteviaLabel7);
            this.Controls.Add(this.tbNumero);
            this.Controls.Add(this.calteviaLabel6);
            this.Controls.Add(this.cbRodape);
            this.Controls.Add(this.calteviaLabel5);
            this.Controls.Add(this.cbCabPagina);
            this.Controls.Add(this.calteviaLabel4);
            this.Controls.Add(this.cbCabRelatorio);
            this.Controls.Add(this.calteviaLabel2);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.calteviaLabel3);
            this.Controls.Add(this.tbVercao);
            this.Controls.Add(this.calteviaLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucSubRelatorio";
            this.Size = new System.Drawing.Size(457, 389);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Business.Relatorios.Relatorio _rpai;

        private QuabeLor.Business.Relatorios.Relatorio _Relatorio;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbVercao;
        private QuabeLor.Forms.Common.CalteviaComboBox cbTipo;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel2;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel4;
        private QuabeLor.Forms.Common.CalteviaComboBox cbCabRelatorio;
        private QuabeLor.Forms.Common.CalteviaComboBox cbCabPagina;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel5;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel6;
        private QuabeLor.Forms.Common.CalteviaComboBox cbRodape;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNumero;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel7;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel8;
        private QuabeLor.Forms.Common.CalteviaComboBox cbTipoFim;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel9;
        private QuabeLor.Forms.Common.CalteviaComboBox cbQuery;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbOrdem;

    }
}
