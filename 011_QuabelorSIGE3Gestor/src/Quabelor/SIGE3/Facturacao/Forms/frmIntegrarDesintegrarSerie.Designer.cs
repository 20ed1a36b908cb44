namespace QuabeLor.SIGE3.Facturacao.Forms
{
  using Forms = QuabeLor.Forms;
  partial class frmIntegrarDesintegrarSerie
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntegrarDesintegrarSerie));
      this.btnOk = new QuabeLor.Forms.Common.MioBotao();
      this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
      this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
      this.progress = new System.Windows.Forms.ProgressBar();
      this.lblProgresso = new QuabeLor.Forms.Common.MioLabel();
      this.rbDatas = new QuabeLor.Forms.Common.MioRadioButton();
      this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
      this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
      this.dtFim = new QuabeLor.Forms.Common.MioDateTimePicker();
      this.dtInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
      this.rbTodos = new QuabeLor.Forms.Common.MioRadioButton();
      this.cmbSerie = new QuabeLor.Forms.Common.MioComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
      this.gridDocumentos = new QuabeLor.Forms.Data.MioDataGridSearch();
      this.cmbTipoDoc = new QuabeLor.Forms.Common.MioComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.mioGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridDocumentos)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.CommandKey = "";
      this.btnOk.DefaultButton = true;
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Enabled2 = true;
      this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
      this.btnOk.Icone = ((System.Drawing.Icon)(resources.GetObject("btnOk.Icone")));
      this.btnOk.IconKey = null;
      this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
      this.btnOk.IsTranslated = false;
      this.btnOk.Location = new System.Drawing.Point(423, 329);
      this.btnOk.Name = "btnOk";
      this.btnOk.ShortcutText = "";
      this.btnOk.ShowShortcut = false;
      this.btnOk.Size = new System.Drawing.Size(96, 28);
      this.btnOk.TabIndex = 10;
      this.btnOk.Text = "Reintegrar";
      this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.CommandKey = "";
      this.btnCancel.DefaultButton = false;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Enabled2 = true;
      this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
      this.btnCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancel.Icone")));
      this.btnCancel.IconKey = null;
      this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
      this.btnCancel.IsTranslated = false;
      this.btnCancel.Location = new System.Drawing.Point(446, 400);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.ShortcutText = "";
      this.btnCancel.ShowShortcut = false;
      this.btnCancel.Size = new System.Drawing.Size(75, 28);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = "Fechar";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // mioLabel1
      // 
      this.mioLabel1.AutoEllipsis = true;
      this.mioLabel1.AutoSize = true;
      this.mioLabel1.DoNotTranslate = false;
      this.mioLabel1.IsTranslated = false;
      this.mioLabel1.Location = new System.Drawing.Point(26, 114);
      this.mioLabel1.Name = "mioLabel1";
      this.mioLabel1.Size = new System.Drawing.Size(67, 13);
      this.mioLabel1.TabIndex = 8;
      this.mioLabel1.Text = "Documentos";
      // 
      // progress
      // 
      this.progress.Location = new System.Drawing.Point(34, 374);
      this.progress.Name = "progress";
      this.progress.Size = new System.Drawing.Size(487, 20);
      this.progress.TabIndex = 11;
      // 
      // lblProgresso
      // 
      this.lblProgresso.AutoEllipsis = true;
      this.lblProgresso.AutoSize = true;
      this.lblProgresso.DoNotTranslate = false;
      this.lblProgresso.IsTranslated = false;
      this.lblProgresso.Location = new System.Drawing.Point(28, 316);
      this.lblProgresso.Name = "lblProgresso";
      this.lblProgresso.Size = new System.Drawing.Size(0, 13);
      this.lblProgresso.TabIndex = 12;
      // 
      // rbDatas
      // 
      this.rbDatas.AutoSize = true;
      this.rbDatas.Location = new System.Drawing.Point(313, 21);
      this.rbDatas.Name = "rbDatas";
      this.rbDatas.Size = new System.Drawing.Size(81, 17);
      this.rbDatas.TabIndex = 39;
      this.rbDatas.Text = "Entre Datas";
      this.rbDatas.UseVisualStyleBackColor = true;
      this.rbDatas.Value = 0;
      this.rbDatas.CheckedChanged += new System.EventHandler(this.rbDatas_CheckedChanged);
      // 
      // mioLabel8
      // 
      this.mioLabel8.AutoEllipsis = true;
      this.mioLabel8.AutoSize = true;
      this.mioLabel8.DoNotTranslate = false;
      this.mioLabel8.IsTranslated = false;
      this.mioLabel8.Location = new System.Drawing.Point(416, 56);
      this.mioLabel8.Name = "mioLabel8";
      this.mioLabel8.Size = new System.Drawing.Size(13, 13);
      this.mioLabel8.TabIndex = 15;
      this.mioLabel8.Text = "a";
      this.mioLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // mioLabel9
      // 
      this.mioLabel9.AutoEllipsis = true;
      this.mioLabel9.DoNotTranslate = false;
      this.mioLabel9.IsTranslated = false;
      this.mioLabel9.Location = new System.Drawing.Point(294, 56);
      this.mioLabel9.Name = "mioLabel9";
      this.mioLabel9.Size = new System.Drawing.Size(25, 21);
      this.mioLabel9.TabIndex = 15;
      this.mioLabel9.Text = "De:";
      this.mioLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dtFim
      // 
      this.dtFim.CustomFormat = "dd-MM-yyyy";
      this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtFim.Location = new System.Drawing.Point(434, 54);
      this.dtFim.Name = "dtFim";
      this.dtFim.Size = new System.Drawing.Size(85, 20);
      this.dtFim.TabIndex = 10;
      this.dtFim.ValueChanged += new System.EventHandler(this.dtFim_ValueChanged);
      // 
      // dtInicio
      // 
      this.dtInicio.CustomFormat = "dd-MM-yyyy";
      this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtInicio.Location = new System.Drawing.Point(325, 54);
      this.dtInicio.Name = "dtInicio";
      this.dtInicio.Size = new System.Drawing.Size(85, 20);
      this.dtInicio.TabIndex = 10;
      this.dtInicio.ValueChanged += new System.EventHandler(this.dtInicio_ValueChanged);
      // 
      // rbTodos
      // 
      this.rbTodos.AutoSize = true;
      this.rbTodos.Location = new System.Drawing.Point(461, 21);
      this.rbTodos.Name = "rbTodos";
      this.rbTodos.Size = new System.Drawing.Size(55, 17);
      this.rbTodos.TabIndex = 40;
      this.rbTodos.Text = "Todos";
      this.rbTodos.UseVisualStyleBackColor = true;
      this.rbTodos.Value = 0;
      this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
      // 
      // cmbSerie
      // 
      this.cmbSerie.AutoSort = true;
      this.cmbSerie.DoNotTranslate = true;
      this.cmbSerie.DoNotTranslateEnums = false;
      this.cmbSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSerie.FormattingEnabled = true;
      this.cmbSerie.IsTranslated = false;
      this.cmbSerie.Location = new System.Drawing.Point(66, 51);
      this.cmbSerie.Name = "cmbSerie";
      this.cmbSerie.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cmbSerie.ShowSearchToolTip = true;
      this.cmbSerie.Size = new System.Drawing.Size(213, 21);
      this.cmbSerie.TabIndex = 37;
      this.cmbSerie.SelectedIndexChanged += new System.EventHandler(this.cmbSerie_SelectedIndexChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(25, 54);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(31, 13);
      this.label5.TabIndex = 36;
      this.label5.Text = "Série";
      // 
      // mioGroupBox1
      // 
      this.mioGroupBox1.Controls.Add(this.gridDocumentos);
      this.mioGroupBox1.DoNotTranslate = false;
      this.mioGroupBox1.Location = new System.Drawing.Point(27, 126);
      this.mioGroupBox1.Name = "mioGroupBox1";
      this.mioGroupBox1.Size = new System.Drawing.Size(492, 197);
      this.mioGroupBox1.TabIndex = 47;
      this.mioGroupBox1.TabStop = false;
      // 
      // gridDocumentos
      // 
      this.gridDocumentos.ActualRecordSTR = "Registo Actual:";
      this.gridDocumentos.AllowUserToAddRows = false;
      this.gridDocumentos.AllowUserToDeleteRows = false;
      this.gridDocumentos.AllowUserToResizeRows = false;
      this.gridDocumentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.gridDocumentos.DataBindList = null;
      this.gridDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridDocumentos.DoNotTranslate = false;
      this.gridDocumentos.DoNotTranslateEnums = false;
      this.gridDocumentos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.gridDocumentos.FoundRecordsSTR = "Registos encontrados:";
      this.gridDocumentos.HasMouseOverStyle = true;
      this.gridDocumentos.Location = new System.Drawing.Point(3, 16);
      this.gridDocumentos.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
      this.gridDocumentos.Name = "gridDocumentos";
      this.gridDocumentos.NoRecordsSTR = "Sem registos";
      this.gridDocumentos.RecordsFound = 0;
      this.gridDocumentos.RowHeadersVisible = false;
      this.gridDocumentos.SearchBuffer = "";
      this.gridDocumentos.SearchColumnSTR = "Coluna Pesquisa:";
      this.gridDocumentos.SearchCriteriaSTR = "Critério Pesquisa:";
      this.gridDocumentos.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
      this.gridDocumentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridDocumentos.Show_integrated_search = true;
      this.gridDocumentos.ShowOnlyFoundRecords = false;
      this.gridDocumentos.ShowWaitingText = false;
      this.gridDocumentos.Size = new System.Drawing.Size(486, 88);
      this.gridDocumentos.TabIndex = 9;
      this.gridDocumentos.TotalRecordsSTR = "Total Registos:";
      this.gridDocumentos.WaitingText = "Por favor aguarde...";
      // 
      // cmbTipoDoc
      // 
      this.cmbTipoDoc.AutoSort = true;
      this.cmbTipoDoc.DoNotTranslate = true;
      this.cmbTipoDoc.DoNotTranslateEnums = false;
      this.cmbTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTipoDoc.FormattingEnabled = true;
      this.cmbTipoDoc.IsTranslated = false;
      this.cmbTipoDoc.Location = new System.Drawing.Point(66, 17);
      this.cmbTipoDoc.Name = "cmbTipoDoc";
      this.cmbTipoDoc.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cmbTipoDoc.ShowSearchToolTip = true;
      this.cmbTipoDoc.Size = new System.Drawing.Size(213, 21);
      this.cmbTipoDoc.TabIndex = 49;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(25, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(31, 13);
      this.label2.TabIndex = 48;
      this.label2.Text = "Tipo:";
      // 
      // frmIntegrarDesintegrarSerie
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(531, 434);
      this.Controls.Add(this.cmbTipoDoc);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.mioGroupBox1);
      this.Controls.Add(this.rbDatas);
      this.Controls.Add(this.mioLabel8);
      this.Controls.Add(this.cmbSerie);
      this.Controls.Add(this.mioLabel9);
      this.Controls.Add(this.dtFim);
      this.Controls.Add(this.lblProgresso);
      this.Controls.Add(this.dtInicio);
      this.Controls.Add(this.rbTodos);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.mioLabel1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.progress);
      this.Name = "frmIntegrarDesintegrarSerie";
      this.Text = "Reintegração em Série";
      this.mioGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridDocumentos)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion



    private Forms.Common.MioBotao btnOk;
    private Forms.Common.MioBotao btnCancel;

    private Forms.Common.MioLabel mioLabel1;
    private System.Windows.Forms.ProgressBar progress;
    private Forms.Common.MioLabel lblProgresso;
    private Forms.Common.MioRadioButton rbDatas;
    private Forms.Common.MioLabel mioLabel8;
    private Forms.Common.MioLabel mioLabel9;
    private Forms.Common.MioDateTimePicker dtFim;
    private Forms.Common.MioDateTimePicker dtInicio;
    private Forms.Common.MioRadioButton rbTodos;
    private Forms.Common.MioComboBox cmbSerie;
    private System.Windows.Forms.Label label5;
    private Forms.Containers.MioGroupBox mioGroupBox1;
    private Forms.Data.MioDataGridSearch gridDocumentos;
    private Forms.Common.MioComboBox cmbTipoDoc;
    private System.Windows.Forms.Label label2;
  }
}
