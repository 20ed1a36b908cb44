namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    partial class frmGrupoRelatorio
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrupoRelatorio));
            this.ucGrupoRelatorio1 = new QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.ucGrupoRelatorio();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.botOk = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGrupoRelatorio1
            // 
            this.ucGrupoRelatorio1.GrupoRelatorio = null;
            this.ucGrupoRelatorio1.Location = new System.Drawing.Point(1, 2);
            this.ucGrupoRelatorio1.Name = "ucGrupoRelatorio1";
            this.ucGrupoRelatorio1.Size = new System.Drawing.Size(360, 61);
            this.ucGrupoRelatorio1.TabIndex = 0;
            this.ucGrupoRelatorio1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.Normal;
            // 
            // botCancel
            // 
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(261, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.CommandKey = "";
            this.botOk.DefaultButton = true;
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Enabled2 = true;
            this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Texto;
            this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
            this.botOk.IconKey = null;
            this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
            this.botOk.IsTranslated = false;
            this.botOk.Location = new System.Drawing.Point(180, 11);
            this.botOk.Name = "botOk";
            this.botOk.ShortcutText = "";
            this.botOk.ShowShortcut = false;
            this.botOk.Size = new System.Drawing.Size(75, 28);
            this.botOk.TabIndex = 0;
            this.botOk.Text = "Ok";
            this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Save;
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.botOk);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(5, 59);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(349, 46);
            this.mioGroupBox1.TabIndex = 1;
            this.mioGroupBox1.TabStop = false;
            // 
            // frmGrupoRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 112);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.ucGrupoRelatorio1);
            this.Name = "frmGrupoRelatorio";
            this.Text = "Grupo de Relatorios";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucGrupoRelatorio ucGrupoRelatorio1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao botOk;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;

    }
}
