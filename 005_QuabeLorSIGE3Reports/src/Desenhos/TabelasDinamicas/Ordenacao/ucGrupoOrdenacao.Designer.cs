namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Ordenacao
{
  partial class ucGrupoOrdenacao
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
      this.cbCampo = new QuabeLor.Forms.Common.MioComboBox();
      this.chkdescendente = new QuabeLor.Forms.Common.MioCheckBox();
      this.SuspendLayout();
      // 
      // mioLabel1
      // 
      this.mioLabel1.AutoEllipsis = true;
      this.mioLabel1.AutoSize = true;
      this.mioLabel1.DoNotTranslate = false;
      this.mioLabel1.IsTranslated = false;
      this.mioLabel1.Location = new System.Drawing.Point(11, 21);
      this.mioLabel1.Name = "mioLabel1";
      this.mioLabel1.Size = new System.Drawing.Size(43, 13);
      this.mioLabel1.TabIndex = 0;
      this.mioLabel1.Text = "Campo:";
      // 
      // cbCampo
      // 
      this.cbCampo.AutoSort = true;
      this.cbCampo.DoNotTranslate = false;
      this.cbCampo.DoNotTranslateEnums = false;
      this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCampo.FormattingEnabled = true;
      this.cbCampo.IsTranslated = false;
      this.cbCampo.Location = new System.Drawing.Point(74, 18);
      this.cbCampo.Name = "cbCampo";
      this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbCampo.ShowSearchToolTip = true;
      this.cbCampo.Size = new System.Drawing.Size(227, 21);
      this.cbCampo.TabIndex = 31;
      // 
      // chkdescendente
      // 
      this.chkdescendente.AutoSize = true;
      this.chkdescendente.Location = new System.Drawing.Point(74, 45);
      this.chkdescendente.Name = "chkdescendente";
      this.chkdescendente.Size = new System.Drawing.Size(90, 17);
      this.chkdescendente.TabIndex = 35;
      this.chkdescendente.Text = "Descendente";
      this.chkdescendente.UseVisualStyleBackColor = true;
      // 
      // ucGrupoOrdenacao
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chkdescendente);
      this.Controls.Add(this.cbCampo);
      this.Controls.Add(this.mioLabel1);
      this.Name = "ucGrupoOrdenacao";
      this.Size = new System.Drawing.Size(314, 74);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    private QuabeLor.Forms.Common.MioLabel mioLabel1;
    private QuabeLor.Forms.Common.MioComboBox cbCampo;
    private QuabeLor.Forms.Common.MioCheckBox chkdescendente;
  }
}
