namespace QuabeLor.SIGE3.Gestor.Horarios
{
  partial class frmHorarioSalasProfessores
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorarioSalasProfessores));
      this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
      this.lSala = new QuabeLor.Forms.Common.MioLabel();
      this.lHorario = new QuabeLor.Forms.Common.MioLabel();
      this.botOk = new QuabeLor.Forms.Common.MioBotao();
      this.botCancel = new QuabeLor.Forms.Common.MioBotao();
      this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
      this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
      this.mioGroupBox1.SuspendLayout();
      this.mioGroupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // mioGroupBox1
      // 
      this.mioGroupBox1.Controls.Add(this.lSala);
      this.mioGroupBox1.Controls.Add(this.lHorario);
      this.mioGroupBox1.DoNotTranslate = false;
      this.mioGroupBox1.Location = new System.Drawing.Point(5, 2);
      this.mioGroupBox1.Name = "mioGroupBox1";
      this.mioGroupBox1.Size = new System.Drawing.Size(514, 72);
      this.mioGroupBox1.TabIndex = 0;
      this.mioGroupBox1.TabStop = false;
      this.mioGroupBox1.Text = "Horário";
      // 
      // lSala
      // 
      this.lSala.AutoEllipsis = true;
      this.lSala.DoNotTranslate = false;
      this.lSala.IsTranslated = false;
      this.lSala.Location = new System.Drawing.Point(7, 43);
      this.lSala.Name = "lSala";
      this.lSala.Size = new System.Drawing.Size(501, 23);
      this.lSala.TabIndex = 1;
      this.lSala.Text = "_";
      this.lSala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lHorario
      // 
      this.lHorario.AutoEllipsis = true;
      this.lHorario.DoNotTranslate = false;
      this.lHorario.IsTranslated = false;
      this.lHorario.Location = new System.Drawing.Point(7, 20);
      this.lHorario.Name = "lHorario";
      this.lHorario.Size = new System.Drawing.Size(501, 23);
      this.lHorario.TabIndex = 0;
      this.lHorario.Text = "_";
      this.lHorario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // botOk
      // 
      this.botOk.ActionType = QuabeLor.Types.Enums.ActionType.NAO_SELECCIONADO;
      this.botOk.CheckPermission = true;
      this.botOk.CommandKey = "";
      this.botOk.DefaultButton = true;
      this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.botOk.Enabled2 = true;
      this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Todos;
      this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
      this.botOk.IconKey = null;
      this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
      this.botOk.IsTranslated = false;
      this.botOk.Location = new System.Drawing.Point(352, 12);
      this.botOk.Name = "botOk";
      this.botOk.ShortcutText = "";
      this.botOk.ShowShortcut = false;
      this.botOk.Size = new System.Drawing.Size(75, 28);
      this.botOk.TabIndex = 0;
      this.botOk.Text = "Ok";
      this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Positivo;
      this.botOk.UseVisualStyleBackColor = true;
      // 
      // botCancel
      // 
      this.botCancel.ActionType = QuabeLor.Types.Enums.ActionType.NAO_SELECCIONADO;
      this.botCancel.CheckPermission = false;
      this.botCancel.CommandKey = "";
      this.botCancel.DefaultButton = false;
      this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.botCancel.Enabled2 = true;
      this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Todos;
      this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
      this.botCancel.IconKey = null;
      this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
      this.botCancel.IsTranslated = false;
      this.botCancel.Location = new System.Drawing.Point(433, 12);
      this.botCancel.Name = "botCancel";
      this.botCancel.ShortcutText = "";
      this.botCancel.ShowShortcut = false;
      this.botCancel.Size = new System.Drawing.Size(75, 28);
      this.botCancel.TabIndex = 1;
      this.botCancel.Text = "Cancelar";
      this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Negativo;
      this.botCancel.UseVisualStyleBackColor = true;
      // 
      // lb
      // 
      this.lb.Location = new System.Drawing.Point(5, 80);
      this.lb.Name = "lb";
      this.lb.Size = new System.Drawing.Size(516, 236);
      this.lb.TabIndex = 1;
      // 
      // mioGroupBox2
      // 
      this.mioGroupBox2.Controls.Add(this.botOk);
      this.mioGroupBox2.Controls.Add(this.botCancel);
      this.mioGroupBox2.DoNotTranslate = false;
      this.mioGroupBox2.Location = new System.Drawing.Point(5, 322);
      this.mioGroupBox2.Name = "mioGroupBox2";
      this.mioGroupBox2.Size = new System.Drawing.Size(514, 46);
      this.mioGroupBox2.TabIndex = 2;
      this.mioGroupBox2.TabStop = false;
      // 
      // frmHorarioSalasProfessores
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(524, 374);
      this.Controls.Add(this.mioGroupBox2);
      this.Controls.Add(this.mioGroupBox1);
      this.Controls.Add(this.lb);
      this.Name = "frmHorarioSalasProfessores";
      this.Text = "Horário - Professores em Sala";
      this.mioGroupBox1.ResumeLayout(false);
      this.mioGroupBox2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    protected QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
    protected QuabeLor.Forms.Common.MioLabel lHorario;
    protected QuabeLor.Forms.Common.MioBotao botOk;
    protected QuabeLor.Forms.Common.MioBotao botCancel;
    protected QuabeLor.Forms.Common.MioListBoxChoose lb;
    protected QuabeLor.Forms.Common.MioLabel lSala;
    private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;

  }
}
