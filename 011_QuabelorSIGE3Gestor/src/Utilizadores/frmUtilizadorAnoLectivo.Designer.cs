namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    partial class frmUtilizadorAnoLectivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtilizadorAnoLectivo));
            this.chkAdd = new System.Windows.Forms.RadioButton();
            this.chkRemove = new System.Windows.Forms.RadioButton();
            this.cmbAnoLectivo = new QuabeLor.Forms.Common.MioComboBox();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkAdd
            // 
            this.chkAdd.AutoSize = true;
            this.chkAdd.Checked = true;
            this.chkAdd.Location = new System.Drawing.Point(61, 23);
            this.chkAdd.Name = "chkAdd";
            this.chkAdd.Size = new System.Drawing.Size(69, 17);
            this.chkAdd.TabIndex = 0;
            this.chkAdd.TabStop = true;
            this.chkAdd.Text = "Adicionar";
            this.chkAdd.UseVisualStyleBackColor = true;
            // 
            // chkRemove
            // 
            this.chkRemove.AutoSize = true;
            this.chkRemove.Location = new System.Drawing.Point(161, 23);
            this.chkRemove.Name = "chkRemove";
            this.chkRemove.Size = new System.Drawing.Size(68, 17);
            this.chkRemove.TabIndex = 2;
            this.chkRemove.Text = "Remover";
            this.chkRemove.UseVisualStyleBackColor = true;
            // 
            // cmbAnoLectivo
            // 
            this.cmbAnoLectivo.AutoSort = true;
            this.cmbAnoLectivo.DoNotTranslate = true;
            this.cmbAnoLectivo.DoNotTranslateEnums = false;
            this.cmbAnoLectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnoLectivo.FormattingEnabled = true;
            this.cmbAnoLectivo.IsTranslated = false;
            this.cmbAnoLectivo.Location = new System.Drawing.Point(41, 66);
            this.cmbAnoLectivo.Name = "cmbAnoLectivo";
            this.cmbAnoLectivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbAnoLectivo.ShowSearchToolTip = true;
            this.cmbAnoLectivo.Size = new System.Drawing.Size(255, 21);
            this.cmbAnoLectivo.Sorter = null;
            this.cmbAnoLectivo.TabIndex = 25;
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(12, 122);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(320, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 22;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(1, 155);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(342, 50);
            this.mioGroupBox4.TabIndex = 21;
            this.mioGroupBox4.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = 0L;
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(180, 16);
            this.botOK.Name = "botOK";
            this.botOK.ShortcutText = "";
            this.botOK.ShowShortcut = false;
            this.botOK.Size = new System.Drawing.Size(75, 28);
            this.botOK.TabIndex = 0;
            this.botOK.Text = "Ok";
            this.botOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botOK.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.botOK.UseVisualStyleBackColor = true;
            this.botOK.Click += new System.EventHandler(this.botOK_Click);
            // 
            // botCancel
            // 
            this.botCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(261, 16);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Cancelar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmUtilizadorAnoLectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 206);
            this.Controls.Add(this.cmbAnoLectivo);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.Controls.Add(this.chkRemove);
            this.Controls.Add(this.chkAdd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUtilizadorAnoLectivo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inscrição no ano lectivo";
            this.mioGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton chkAdd;
        private System.Windows.Forms.RadioButton chkRemove;
        private QuabeLor.Forms.Common.MioComboBox cmbAnoLectivo;
        private QuabeLor.Forms.Common.MioProgressBar Progress;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private QuabeLor.Forms.Common.MioBotao botOK;
        private QuabeLor.Forms.Common.MioBotao botCancel;
    }
}
