namespace QuabeLor.SIGE3.Gestor.InfoPortal
{
    partial class ivPortalInformacao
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbLocalizacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTexto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkAutoFormat = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipoImagem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbImagem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.btnImagem = new QuabeLor.Forms.Common.MioBotao();
            this.chkSemValidade = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gpbValidade = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cdtDataFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtDataInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cgBoxImagem = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cCheckImagem = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.gpbValidade.SuspendLayout();
            this.cgBoxImagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cCheckImagem);
            this.panel1.Controls.Add(this.cgBoxImagem);
            this.panel1.Controls.Add(this.gpbValidade);
            this.panel1.Controls.Add(this.chkSemValidade);
            this.panel1.Controls.Add(this.chkAutoFormat);
            this.panel1.Controls.Add(this.txtTexto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.txtTitulo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbLocalizacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(419, 444);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(8, 20);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Localização";
            // 
            // cmbLocalizacao
            // 
            this.cmbLocalizacao.AutoSort = true;
            this.cmbLocalizacao.CanHaveNull = false;
            this.cmbLocalizacao.ConstrutorVazio = false;
            this.cmbLocalizacao.DisableSearch = false;
            this.cmbLocalizacao.FormattingEnabled = true;
            this.cmbLocalizacao.InListRefresh = false;
            this.cmbLocalizacao.Location = new System.Drawing.Point(102, 17);
            this.cmbLocalizacao.Name = "cmbLocalizacao";
            this.cmbLocalizacao.NullName = null;
            this.cmbLocalizacao.Size = new System.Drawing.Size(170, 21);
            this.cmbLocalizacao.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(8, 47);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(35, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(102, 44);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.OnlyNumbers = false;
            this.txtTitulo.Size = new System.Drawing.Size(306, 20);
            this.txtTitulo.TabIndex = 3;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(19, 77);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Texto";
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(11, 93);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.OnlyNumbers = false;
            this.txtTexto.Size = new System.Drawing.Size(397, 152);
            this.txtTexto.TabIndex = 5;
            // 
            // chkAutoFormat
            // 
            this.chkAutoFormat.AutoSize = true;
            this.chkAutoFormat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoFormat.Location = new System.Drawing.Point(11, 251);
            this.chkAutoFormat.Name = "chkAutoFormat";
            this.chkAutoFormat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoFormat.Size = new System.Drawing.Size(138, 17);
            this.chkAutoFormat.TabIndex = 6;
            this.chkAutoFormat.Text = "Formatação Automática";
            this.chkAutoFormat.UseVisualStyleBackColor = true;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(47, 20);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(68, 13);
            this.cLabel4.TabIndex = 7;
            this.cLabel4.Text = "Tipo Imagem";
            // 
            // cmbTipoImagem
            // 
            this.cmbTipoImagem.AutoSort = true;
            this.cmbTipoImagem.CanHaveNull = false;
            this.cmbTipoImagem.ConstrutorVazio = false;
            this.cmbTipoImagem.DisableSearch = false;
            this.cmbTipoImagem.FormattingEnabled = true;
            this.cmbTipoImagem.InListRefresh = false;
            this.cmbTipoImagem.Location = new System.Drawing.Point(130, 16);
            this.cmbTipoImagem.Name = "cmbTipoImagem";
            this.cmbTipoImagem.NullName = null;
            this.cmbTipoImagem.Size = new System.Drawing.Size(170, 21);
            this.cmbTipoImagem.TabIndex = 8;
            this.cmbTipoImagem.SelectedIndexChanged += new System.EventHandler(this.cmbTipoImagem_SelectedIndexChanged);
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(47, 51);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(44, 13);
            this.cLabel5.TabIndex = 9;
            this.cLabel5.Text = "Imagem";
            // 
            // cmbImagem
            // 
            this.cmbImagem.AutoSort = true;
            this.cmbImagem.CanHaveNull = false;
            this.cmbImagem.ConstrutorVazio = false;
            this.cmbImagem.DisableSearch = false;
            this.cmbImagem.FormattingEnabled = true;
            this.cmbImagem.InListRefresh = false;
            this.cmbImagem.Location = new System.Drawing.Point(130, 47);
            this.cmbImagem.Name = "cmbImagem";
            this.cmbImagem.NullName = null;
            this.cmbImagem.Size = new System.Drawing.Size(170, 21);
            this.cmbImagem.TabIndex = 10;
            // 
            // btnImagem
            // 
            this.btnImagem.CheckPermission = true;
            this.btnImagem.CommandID = ((long)(0));
            this.btnImagem.CommandKey = "";
            this.btnImagem.DefaultButton = false;
            this.btnImagem.Enabled2 = true;
            this.btnImagem.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Imagem;
            this.btnImagem.Hash = null;
            this.btnImagem.Icone = null;
            this.btnImagem.IconKey = null;
            this.btnImagem.Image = null;
            this.btnImagem.IsTranslated = false;
            this.btnImagem.Location = new System.Drawing.Point(306, 47);
            this.btnImagem.Name = "btnImagem";
            this.btnImagem.ShortcutText = "";
            this.btnImagem.ShowShortcut = false;
            this.btnImagem.Size = new System.Drawing.Size(34, 21);
            this.btnImagem.TabIndex = 11;
            this.btnImagem.Text = ">";
            this.btnImagem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImagem.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.SemCor;
            this.btnImagem.UseVisualStyleBackColor = true;
            this.btnImagem.Click += new System.EventHandler(this.btnImagem_Click);
            // 
            // chkSemValidade
            // 
            this.chkSemValidade.AutoSize = true;
            this.chkSemValidade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSemValidade.Location = new System.Drawing.Point(11, 385);
            this.chkSemValidade.Name = "chkSemValidade";
            this.chkSemValidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSemValidade.Size = new System.Drawing.Size(91, 17);
            this.chkSemValidade.TabIndex = 12;
            this.chkSemValidade.Text = "Sem Validade";
            this.chkSemValidade.UseVisualStyleBackColor = true;
            this.chkSemValidade.CheckedChanged += new System.EventHandler(this.chkSemValidade_CheckedChanged);
            // 
            // gpbValidade
            // 
            this.gpbValidade.Controls.Add(this.cdtDataFim);
            this.gpbValidade.Controls.Add(this.cLabel7);
            this.gpbValidade.Controls.Add(this.cdtDataInicio);
            this.gpbValidade.Controls.Add(this.cLabel6);
            this.gpbValidade.Location = new System.Drawing.Point(11, 406);
            this.gpbValidade.Name = "gpbValidade";
            this.gpbValidade.Size = new System.Drawing.Size(397, 45);
            this.gpbValidade.TabIndex = 13;
            this.gpbValidade.TabStop = false;
            this.gpbValidade.Text = "Validade Informação";
            // 
            // cdtDataFim
            // 
            this.cdtDataFim.CustomFormat = "dd-MM-yyyy";
            this.cdtDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtDataFim.Location = new System.Drawing.Point(276, 17);
            this.cdtDataFim.Name = "cdtDataFim";
            this.cdtDataFim.NullToToday = true;
            this.cdtDataFim.Size = new System.Drawing.Size(92, 20);
            this.cdtDataFim.TabIndex = 3;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(212, 21);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(49, 13);
            this.cLabel7.TabIndex = 2;
            this.cLabel7.Text = "Data Fim";
            // 
            // cdtDataInicio
            // 
            this.cdtDataInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtDataInicio.Location = new System.Drawing.Point(83, 17);
            this.cdtDataInicio.Name = "cdtDataInicio";
            this.cdtDataInicio.NullToToday = true;
            this.cdtDataInicio.Size = new System.Drawing.Size(87, 20);
            this.cdtDataInicio.TabIndex = 1;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(10, 21);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(60, 13);
            this.cLabel6.TabIndex = 0;
            this.cLabel6.Text = "Data Início";
            // 
            // cgBoxImagem
            // 
            this.cgBoxImagem.Controls.Add(this.cmbImagem);
            this.cgBoxImagem.Controls.Add(this.cLabel4);
            this.cgBoxImagem.Controls.Add(this.cmbTipoImagem);
            this.cgBoxImagem.Controls.Add(this.btnImagem);
            this.cgBoxImagem.Controls.Add(this.cLabel5);
            this.cgBoxImagem.Location = new System.Drawing.Point(11, 299);
            this.cgBoxImagem.Name = "cgBoxImagem";
            this.cgBoxImagem.Size = new System.Drawing.Size(397, 76);
            this.cgBoxImagem.TabIndex = 14;
            this.cgBoxImagem.TabStop = false;
            this.cgBoxImagem.Text = "Imagem";
            // 
            // cCheckImagem
            // 
            this.cCheckImagem.AutoSize = true;
            this.cCheckImagem.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cCheckImagem.Location = new System.Drawing.Point(11, 279);
            this.cCheckImagem.Name = "cCheckImagem";
            this.cCheckImagem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cCheckImagem.Size = new System.Drawing.Size(86, 17);
            this.cCheckImagem.TabIndex = 15;
            this.cCheckImagem.Text = "Sem imagem";
            this.cCheckImagem.UseVisualStyleBackColor = true;
            this.cCheckImagem.CheckedChanged += new System.EventHandler(this.cCheckImagem_CheckedChanged);
            // 
            // ivPortalInformacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPortalInformacao";
            this.Size = new System.Drawing.Size(429, 534);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbValidade.ResumeLayout(false);
            this.gpbValidade.PerformLayout();
            this.cgBoxImagem.ResumeLayout(false);
            this.cgBoxImagem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
