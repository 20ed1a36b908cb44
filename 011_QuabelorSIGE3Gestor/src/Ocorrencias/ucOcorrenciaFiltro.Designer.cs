namespace QuabeLor.SIGE3.Gestor.Ocorrencias {
    partial class ucOcorrenciaFiltro {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cBoxAnoLetivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox( this.components);
            this.lblAnoLetivo = new QuabeLor.Forms.Common.MioLabel();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.txtBoxPesquisa = new QuabeLor.Forms.Common.MioTextBox();
            this.cBoxPesquisa = new QuabeLor.Forms.NewForms.CommonControls.CComboBox( this.components);
            this.lblNomeFiltro = new QuabeLor.Forms.Common.MioLabel();
            this.lblFiltros = new QuabeLor.Forms.Common.MioLabel();
            this.cBoxFiltros = new QuabeLor.Forms.NewForms.CommonControls.CComboBox( this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add( this.cBoxAnoLetivo);
            this.mioGroupBox1.Controls.Add( this.lblAnoLetivo);
            this.mioGroupBox1.Controls.Add( this.btnOk);
            this.mioGroupBox1.Controls.Add( this.txtBoxPesquisa);
            this.mioGroupBox1.Controls.Add( this.cBoxPesquisa);
            this.mioGroupBox1.Controls.Add( this.lblNomeFiltro);
            this.mioGroupBox1.Controls.Add( this.lblFiltros);
            this.mioGroupBox1.Controls.Add( this.cBoxFiltros);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(595, 48);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            // 
            // cBoxAnoLetivo
            // 
            this.cBoxAnoLetivo.AutoSort = true;
            this.cBoxAnoLetivo.CanHaveNull = false;
            this.cBoxAnoLetivo.ConstrutorVazio = false;
            this.cBoxAnoLetivo.DisableSearch = false;
            this.cBoxAnoLetivo.FormattingEnabled = true;
            this.cBoxAnoLetivo.InListRefresh = false;
            this.cBoxAnoLetivo.Location = new System.Drawing.Point(69, 14);
            this.cBoxAnoLetivo.Name = "cBoxAnoLetivo";
            this.cBoxAnoLetivo.NullName = "Nenhum";
            this.cBoxAnoLetivo.Size = new System.Drawing.Size(80, 21);
            this.cBoxAnoLetivo.TabIndex = 7;
            // 
            // lblAnoLetivo
            // 
            this.lblAnoLetivo.AutoEllipsis = true;
            this.lblAnoLetivo.AutoSize = true;
            this.lblAnoLetivo.DoNotTranslate = false;
            this.lblAnoLetivo.IsTranslated = false;
            this.lblAnoLetivo.Location = new System.Drawing.Point(4, 18);
            this.lblAnoLetivo.Name = "lblAnoLetivo";
            this.lblAnoLetivo.Size = new System.Drawing.Size(58, 13);
            this.lblAnoLetivo.TabIndex = 6;
            this.lblAnoLetivo.Text = "Ano Letivo";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = 0;
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(503, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(86, 28);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler( this.btnOk_Click);
            // 
            // txtBoxPesquisa
            // 
            this.txtBoxPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBoxPesquisa.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.None;
            this.txtBoxPesquisa.DecimalPlaces = 2;
            this.txtBoxPesquisa.HasSearchDelay = false;
            this.txtBoxPesquisa.HourFormat = "HH:MM";
            this.txtBoxPesquisa.Location = new System.Drawing.Point(357, 14);
            this.txtBoxPesquisa.Name = "txtBoxPesquisa";
            this.txtBoxPesquisa.Size = new System.Drawing.Size(100, 20);
            this.txtBoxPesquisa.TabIndex = 4;
            // 
            // cBoxPesquisa
            // 
            this.cBoxPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cBoxPesquisa.AutoSort = true;
            this.cBoxPesquisa.CanHaveNull = false;
            this.cBoxPesquisa.ConstrutorVazio = false;
            this.cBoxPesquisa.DisableSearch = false;
            this.cBoxPesquisa.FormattingEnabled = true;
            this.cBoxPesquisa.InListRefresh = false;
            this.cBoxPesquisa.Location = new System.Drawing.Point(357, 14);
            this.cBoxPesquisa.Name = "cBoxPesquisa";
            this.cBoxPesquisa.NullName = "Nenhum";
            this.cBoxPesquisa.Size = new System.Drawing.Size(133, 21);
            this.cBoxPesquisa.TabIndex = 3;
            // 
            // lblNomeFiltro
            // 
            this.lblNomeFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblNomeFiltro.AutoEllipsis = true;
            this.lblNomeFiltro.AutoSize = true;
            this.lblNomeFiltro.DoNotTranslate = false;
            this.lblNomeFiltro.IsTranslated = false;
            this.lblNomeFiltro.Location = new System.Drawing.Point(300, 18);
            this.lblNomeFiltro.Name = "lblNomeFiltro";
            this.lblNomeFiltro.Size = new System.Drawing.Size(16, 13);
            this.lblNomeFiltro.TabIndex = 2;
            this.lblNomeFiltro.Text = "...";
            // 
            // lblFiltros
            // 
            this.lblFiltros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFiltros.AutoEllipsis = true;
            this.lblFiltros.AutoSize = true;
            this.lblFiltros.DoNotTranslate = false;
            this.lblFiltros.IsTranslated = false;
            this.lblFiltros.Location = new System.Drawing.Point(153, 18);
            this.lblFiltros.Name = "lblFiltros";
            this.lblFiltros.Size = new System.Drawing.Size(29, 13);
            this.lblFiltros.TabIndex = 1;
            this.lblFiltros.Text = "Filtro";
            // 
            // cBoxFiltros
            // 
            this.cBoxFiltros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cBoxFiltros.AutoSort = true;
            this.cBoxFiltros.CanHaveNull = false;
            this.cBoxFiltros.ConstrutorVazio = false;
            this.cBoxFiltros.DisableSearch = false;
            this.cBoxFiltros.FormattingEnabled = true;
            this.cBoxFiltros.InListRefresh = false;
            this.cBoxFiltros.Location = new System.Drawing.Point(197, 14);
            this.cBoxFiltros.Name = "cBoxFiltros";
            this.cBoxFiltros.NullName = "Nenhum";
            this.cBoxFiltros.Size = new System.Drawing.Size(93, 21);
            this.cBoxFiltros.TabIndex = 0;
            this.cBoxFiltros.SelectedIndexChanged += new System.EventHandler( this.cBoxFiltros_SelectedIndexChanged);
            // 
            // ucOcorrenciaFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.mioGroupBox1);
            this.Name = "ucOcorrenciaFiltro";
            this.Size = new System.Drawing.Size(595, 48);
            this.Load += new System.EventHandler( this.ucOcorrenciaFiltro_Load);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxFiltros;
        private QuabeLor.Forms.Common.MioLabel lblFiltros;
        private QuabeLor.Forms.Common.MioLabel lblNomeFiltro;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxPesquisa;
        private QuabeLor.Forms.Common.MioTextBox txtBoxPesquisa;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.Common.MioLabel lblAnoLetivo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cBoxAnoLetivo;

    }
}
