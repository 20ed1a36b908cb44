namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    partial class ucRelatorio
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbVercao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbCabRelatorio = new QuabeLor.Forms.Common.MioComboBox();
            this.cbCabPagina = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.cbRodape = new QuabeLor.Forms.Common.MioComboBox();
            this.tbNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipoFim = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.cbQuery = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.tbOrdem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkLandscape = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel11 = new QuabeLor.Forms.Common.MioLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.mioLabel12 = new QuabeLor.Forms.Common.MioLabel();
            this.chkAnoLetivo = new QuabeLor.Forms.Common.MioCheckBox();
            this.btnAddClientes = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel13 = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(149, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(291, 20);
            this.tbNome.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(10, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(10, 386);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(43, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Versão:";
            // 
            // tbVercao
            // 
            this.tbVercao.Enabled = false;
            this.tbVercao.Location = new System.Drawing.Point(149, 379);
            this.tbVercao.MaxLength = 9;
            this.tbVercao.Name = "tbVercao";
            this.tbVercao.OnlyNumbers = false;
            this.tbVercao.Size = new System.Drawing.Size(119, 20);
            this.tbVercao.TabIndex = 6;
            this.tbVercao.Text = "0";
            this.tbVercao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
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
            this.cbTipo.Sorter = null;
            this.cbTipo.TabIndex = 16;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(10, 62);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(76, 13);
            this.mioLabel2.TabIndex = 17;
            this.mioLabel2.Text = "Tipo Relatório:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(10, 99);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(130, 13);
            this.mioLabel4.TabIndex = 19;
            this.mioLabel4.Text = "Tipo Cabeçalho Relatório:";
            // 
            // cbCabRelatorio
            // 
            this.cbCabRelatorio.AutoSort = true;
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
            this.cbCabRelatorio.Sorter = null;
            this.cbCabRelatorio.TabIndex = 18;
            // 
            // cbCabPagina
            // 
            this.cbCabPagina.AutoSort = true;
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
            this.cbCabPagina.Sorter = null;
            this.cbCabPagina.TabIndex = 20;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(10, 140);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(121, 13);
            this.mioLabel5.TabIndex = 21;
            this.mioLabel5.Text = "Tipo Cabeçalho Página:";
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(10, 176);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(72, 13);
            this.mioLabel6.TabIndex = 23;
            this.mioLabel6.Text = "Tipo Rodapé:";
            // 
            // cbRodape
            // 
            this.cbRodape.AutoSort = true;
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
            this.cbRodape.Sorter = null;
            this.cbRodape.TabIndex = 22;
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(149, 345);
            this.tbNumero.MaxLength = 9;
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.OnlyNumbers = false;
            this.tbNumero.Size = new System.Drawing.Size(119, 20);
            this.tbNumero.TabIndex = 24;
            this.tbNumero.Text = "0";
            this.tbNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(10, 348);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(92, 13);
            this.mioLabel7.TabIndex = 25;
            this.mioLabel7.Text = "Número Relatório:";
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(10, 213);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(107, 13);
            this.mioLabel8.TabIndex = 27;
            this.mioLabel8.Text = "Tipo fim de Relatório:";
            // 
            // cbTipoFim
            // 
            this.cbTipoFim.AutoSort = true;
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
            this.cbTipoFim.Sorter = null;
            this.cbTipoFim.TabIndex = 26;
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(10, 251);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(38, 13);
            this.mioLabel9.TabIndex = 29;
            this.mioLabel9.Text = "Query:";
            // 
            // cbQuery
            // 
            this.cbQuery.AutoSort = true;
            this.cbQuery.DoNotTranslate = false;
            this.cbQuery.DoNotTranslateEnums = false;
            this.cbQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuery.FormattingEnabled = true;
            this.cbQuery.IsTranslated = false;
            this.cbQuery.Location = new System.Drawing.Point(149, 248);
            this.cbQuery.Name = "cbQuery";
            this.cbQuery.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbQuery.ShowSearchToolTip = true;
            this.cbQuery.Size = new System.Drawing.Size(260, 21);
            this.cbQuery.Sorter = null;
            this.cbQuery.TabIndex = 28;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(10, 311);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(41, 13);
            this.mioLabel10.TabIndex = 31;
            this.mioLabel10.Text = "Ordem:";
            // 
            // tbOrdem
            // 
            this.tbOrdem.Location = new System.Drawing.Point(149, 308);
            this.tbOrdem.MaxLength = 9;
            this.tbOrdem.Name = "tbOrdem";
            this.tbOrdem.OnlyNumbers = false;
            this.tbOrdem.Size = new System.Drawing.Size(119, 20);
            this.tbOrdem.TabIndex = 30;
            this.tbOrdem.Text = "0";
            this.tbOrdem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkLandscape
            // 
            this.chkLandscape.AutoSize = true;
            this.chkLandscape.Location = new System.Drawing.Point(150, 285);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLandscape.Size = new System.Drawing.Size(15, 14);
            this.chkLandscape.TabIndex = 32;
            this.chkLandscape.UseVisualStyleBackColor = true;
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(11, 285);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(63, 13);
            this.mioLabel11.TabIndex = 33;
            this.mioLabel11.Text = "Landscape:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(415, 248);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(25, 24);
            this.button1.TabIndex = 34;
            this.button1.Text = ">";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(10, 415);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(83, 13);
            this.mioLabel12.TabIndex = 36;
            this.mioLabel12.Text = "Usa Ano Letivo:";
            // 
            // chkAnoLetivo
            // 
            this.chkAnoLetivo.AutoSize = true;
            this.chkAnoLetivo.Location = new System.Drawing.Point(149, 415);
            this.chkAnoLetivo.Name = "chkAnoLetivo";
            this.chkAnoLetivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAnoLetivo.Size = new System.Drawing.Size(15, 14);
            this.chkAnoLetivo.TabIndex = 35;
            this.chkAnoLetivo.UseVisualStyleBackColor = true;
            // 
            // btnAddClientes
            // 
            this.btnAddClientes.CheckPermission = true;
            this.btnAddClientes.CommandID = 0;
            this.btnAddClientes.CommandKey = "";
            this.btnAddClientes.DefaultButton = false;
            this.btnAddClientes.Enabled2 = true;
            this.btnAddClientes.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnAddClientes.Hash = null;
            this.btnAddClientes.Icone = null;
            this.btnAddClientes.IconKey = null;
            this.btnAddClientes.Image = null;
            this.btnAddClientes.IsTranslated = false;
            this.btnAddClientes.Location = new System.Drawing.Point(149, 439);
            this.btnAddClientes.Name = "btnAddClientes";
            this.btnAddClientes.ShortcutText = "";
            this.btnAddClientes.ShowShortcut = false;
            this.btnAddClientes.Size = new System.Drawing.Size(27, 22);
            this.btnAddClientes.TabIndex = 37;
            this.btnAddClientes.Text = "+";
            this.btnAddClientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddClientes.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnAddClientes.UseVisualStyleBackColor = true;
            this.btnAddClientes.Click += new System.EventHandler(this.btnAddClientes_Click);
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.AutoSize = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(10, 444);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(106, 13);
            this.mioLabel13.TabIndex = 38;
            this.mioLabel13.Text = "Clientes especificos: ";
            // 
            // ucRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel13);
            this.Controls.Add(this.btnAddClientes);
            this.Controls.Add(this.mioLabel12);
            this.Controls.Add(this.chkAnoLetivo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.mioLabel11);
            this.Controls.Add(this.chkLandscape);
            this.Controls.Add(this.mioLabel10);
            this.Controls.Add(this.tbOrdem);
            this.Controls.Add(this.mioLabel9);
            this.Controls.Add(this.cbQuery);
            this.Controls.Add(this.mioLabel8);
            this.Controls.Add(this.cbTipoFim);
            this.Controls.Add(this.mioLabel7);
            this.Controls.Add(this.tbNumero);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.cbRodape);
            this.Controls.Add(this.mioLabel5);
            this.Controls.Add(this.cbCabPagina);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.cbCabRelatorio);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbVercao);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucRelatorio";
            this.Size = new System.Drawing.Size(457, 477);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbVercao;
        private QuabeLor.Forms.Common.MioComboBox cbTipo;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbCabRelatorio;
        private QuabeLor.Forms.Common.MioComboBox cbCabPagina;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioComboBox cbRodape;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNumero;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioComboBox cbTipoFim;
        private QuabeLor.Forms.Common.MioLabel mioLabel9;
        private QuabeLor.Forms.Common.MioComboBox cbQuery;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbOrdem;
        private QuabeLor.Forms.Common.MioCheckBox chkLandscape;
        private QuabeLor.Forms.Common.MioLabel mioLabel11;
        private System.Windows.Forms.Button button1;
        private QuabeLor.Forms.Common.MioLabel mioLabel12;
        private QuabeLor.Forms.Common.MioCheckBox chkAnoLetivo;
        private QuabeLor.Forms.Common.MioBotao btnAddClientes;
        private QuabeLor.Forms.Common.MioLabel mioLabel13;


        #endregion
    }
}
