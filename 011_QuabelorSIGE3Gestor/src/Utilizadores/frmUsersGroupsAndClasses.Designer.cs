namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    partial class frmUsersGroupsAndClasses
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersGroupsAndClasses));
            this.lblCurrentEntity = new QuabeLor.Forms.Common.MioLabel();
            this.lblEntityName = new QuabeLor.Forms.Common.MioLabel();
            this.Progress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.botOK = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.chkGrupo = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTurma = new QuabeLor.Forms.Common.MioCheckBox();
            this.cmbGrupo = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbTurma = new QuabeLor.Forms.Common.MioComboBox();
            this.rdbAdd = new QuabeLor.Forms.Common.MioRadioButton();
            this.rdbRemove = new QuabeLor.Forms.Common.MioRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckHorarioTurma = new QuabeLor.Forms.PropertyEditor.PropertyEditor();
            this.mioGroupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentEntity
            // 
            this.lblCurrentEntity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentEntity.AutoEllipsis = true;
            this.lblCurrentEntity.AutoSize = true;
            this.lblCurrentEntity.DoNotTranslate = false;
            this.lblCurrentEntity.IsTranslated = false;
            this.lblCurrentEntity.Location = new System.Drawing.Point(72, 277);
            this.lblCurrentEntity.Name = "lblCurrentEntity";
            this.lblCurrentEntity.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentEntity.TabIndex = 17;
            // 
            // lblEntityName
            // 
            this.lblEntityName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntityName.AutoEllipsis = true;
            this.lblEntityName.AutoSize = true;
            this.lblEntityName.DoNotTranslate = false;
            this.lblEntityName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntityName.IsTranslated = false;
            this.lblEntityName.Location = new System.Drawing.Point(12, 277);
            this.lblEntityName.Name = "lblEntityName";
            this.lblEntityName.Size = new System.Drawing.Size(64, 13);
            this.lblEntityName.TabIndex = 16;
            this.lblEntityName.Text = "Utilizador:";
            // 
            // Progress
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(15, 258);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(307, 16);
            this.Progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Progress.TabIndex = 15;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGroupBox4.Controls.Add(this.botOK);
            this.mioGroupBox4.Controls.Add(this.botCancel);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(12, 304);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(310, 46);
            this.mioGroupBox4.TabIndex = 14;
            this.mioGroupBox4.TabStop = false;
            // 
            // botOK
            // 
            this.botOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botOK.CheckPermission = true;
            this.botOK.CommandID = ((long)(0));
            this.botOK.CommandKey = "";
            this.botOK.DefaultButton = true;
            this.botOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOK.Enabled2 = true;
            this.botOK.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botOK.Hash = "Ok";
            this.botOK.Icone = ((System.Drawing.Icon)(resources.GetObject("botOK.Icone")));
            this.botOK.IconKey = null;
            this.botOK.Image = null;
            this.botOK.IsTranslated = false;
            this.botOK.Location = new System.Drawing.Point(148, 12);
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
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.botCancel.Hash = "Cancel";
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(229, 12);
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
            // chkGrupo
            // 
            this.chkGrupo.AutoSize = true;
            this.chkGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrupo.Location = new System.Drawing.Point(22, 68);
            this.chkGrupo.Name = "chkGrupo";
            this.chkGrupo.Size = new System.Drawing.Size(60, 17);
            this.chkGrupo.TabIndex = 18;
            this.chkGrupo.Text = "Grupo";
            this.chkGrupo.UseVisualStyleBackColor = true;
            this.chkGrupo.CheckedChanged += new System.EventHandler(this.chkGrupo_CheckedChanged);
            // 
            // chkTurma
            // 
            this.chkTurma.AutoSize = true;
            this.chkTurma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTurma.Location = new System.Drawing.Point(21, 105);
            this.chkTurma.Name = "chkTurma";
            this.chkTurma.Size = new System.Drawing.Size(61, 17);
            this.chkTurma.TabIndex = 19;
            this.chkTurma.Text = "Turma";
            this.chkTurma.UseVisualStyleBackColor = true;
            this.chkTurma.CheckedChanged += new System.EventHandler(this.chkTurma_CheckedChanged);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.DoNotTranslate = true;
            this.cmbGrupo.DoNotTranslateEnums = false;
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.Enabled = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.IsTranslated = false;
            this.cmbGrupo.Location = new System.Drawing.Point(96, 64);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbGrupo.ShowSearchToolTip = true;
            this.cmbGrupo.Size = new System.Drawing.Size(190, 21);
            this.cmbGrupo.Sorter = null;
            this.cmbGrupo.TabIndex = 20;
            // 
            // cmbTurma
            // 
            this.cmbTurma.AutoSort = true;
            this.cmbTurma.DoNotTranslate = true;
            this.cmbTurma.DoNotTranslateEnums = false;
            this.cmbTurma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurma.Enabled = false;
            this.cmbTurma.FormattingEnabled = true;
            this.cmbTurma.IsTranslated = false;
            this.cmbTurma.Location = new System.Drawing.Point(96, 105);
            this.cmbTurma.Name = "cmbTurma";
            this.cmbTurma.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTurma.ShowSearchToolTip = true;
            this.cmbTurma.Size = new System.Drawing.Size(190, 21);
            this.cmbTurma.Sorter = null;
            this.cmbTurma.TabIndex = 21;
            // 
            // rdbAdd
            // 
            this.rdbAdd.AutoSize = true;
            this.rdbAdd.Checked = true;
            this.rdbAdd.Location = new System.Drawing.Point(21, 31);
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Size = new System.Drawing.Size(69, 17);
            this.rdbAdd.TabIndex = 22;
            this.rdbAdd.TabStop = true;
            this.rdbAdd.Text = "Adicionar";
            this.rdbAdd.UseVisualStyleBackColor = true;
            this.rdbAdd.Value = 0;
            // 
            // rdbRemove
            // 
            this.rdbRemove.AutoSize = true;
            this.rdbRemove.Location = new System.Drawing.Point(96, 31);
            this.rdbRemove.Name = "rdbRemove";
            this.rdbRemove.Size = new System.Drawing.Size(68, 17);
            this.rdbRemove.TabIndex = 23;
            this.rdbRemove.Text = "Remover";
            this.rdbRemove.UseVisualStyleBackColor = true;
            this.rdbRemove.Value = -1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbRemove);
            this.groupBox1.Controls.Add(this.rdbAdd);
            this.groupBox1.Controls.Add(this.cmbTurma);
            this.groupBox1.Controls.Add(this.cmbGrupo);
            this.groupBox1.Controls.Add(this.chkTurma);
            this.groupBox1.Controls.Add(this.chkGrupo);
            this.groupBox1.Location = new System.Drawing.Point(15, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 155);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupo/Turma";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ckHorarioTurma);
            this.groupBox2.Location = new System.Drawing.Point(15, 173);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 69);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Horário Turma";
            // 
            // ckHorarioTurma
            // 
            this.ckHorarioTurma.Active = false;
            this.ckHorarioTurma.ListProperty = null;
            this.ckHorarioTurma.ListValue = null;
            this.ckHorarioTurma.Location = new System.Drawing.Point(21, 30);
            this.ckHorarioTurma.Name = "ckHorarioTurma";
            this.ckHorarioTurma.Object = null;
            this.ckHorarioTurma.PossibleValues = ((System.Collections.Generic.List<object>)(resources.GetObject("ckHorarioTurma.PossibleValues")));
            this.ckHorarioTurma.PropertyDescription = "Usa Horário Turma";
            this.ckHorarioTurma.PropertyName = "";
            this.ckHorarioTurma.Size = new System.Drawing.Size(280, 19);
            this.ckHorarioTurma.TabIndex = 0;
            this.ckHorarioTurma.Tag = "";
            this.ckHorarioTurma.ValueLeft = 257;
            // 
            // frmUsersGroupsAndClasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 362);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblCurrentEntity);
            this.Controls.Add(this.lblEntityName);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.mioGroupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUsersGroupsAndClasses";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupos/Turmas";
            this.Load += new System.EventHandler(this.frmUsersGroupsAndClasses_Load);
            this.mioGroupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Common.MioLabel lblCurrentEntity;
        private QuabeLor.Forms.Common.MioLabel lblEntityName;
        private QuabeLor.Forms.Common.MioProgressBar Progress;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private QuabeLor.Forms.Common.MioBotao botOK;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioCheckBox chkGrupo;
        private QuabeLor.Forms.Common.MioCheckBox chkTurma;
        private QuabeLor.Forms.Common.MioComboBox cmbGrupo;
        private QuabeLor.Forms.Common.MioComboBox cmbTurma;
        private QuabeLor.Forms.Common.MioRadioButton rdbAdd;
        private QuabeLor.Forms.Common.MioRadioButton rdbRemove;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private QuabeLor.Forms.PropertyEditor.PropertyEditor ckHorarioTurma;
    }
}
