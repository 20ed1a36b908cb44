namespace QuabeLor.Partners.DCS
{
    partial class frmImportTHOR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportTHOR));
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.bntRemove = new QuabeLor.Forms.Common.MioBotao();
            this.bntAdd = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.GridDCSvsSIGE = new QuabeLor.Forms.Data.MioDataGridView();
            this.cmbTurmasSIGE = new QuabeLor.Forms.Common.MioComboBox();
            this.cmbTurmasDCS = new QuabeLor.Forms.Common.MioComboBox();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgress = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.GridProgress = new QuabeLor.Forms.Data.MioDataGridView();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.btnPasta = new QuabeLor.Forms.Common.MioBotao();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.txtFolder = new QuabeLor.Forms.Common.MioTextBox();
            this.chkPreservarCaracteristicasDasTurmas = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDCSvsSIGE)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).BeginInit();
            this.mioWizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(563, 394);
            this.mioWizard1.TabIndex = 0;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha os Ficheiros a Importar:";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = ((System.Drawing.Image)(resources.GetObject("mioWizardHeader1.Image")));
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(563, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação de Horários THOR";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.bntRemove);
            this.mioWizardPage2.Controls.Add(this.bntAdd);
            this.mioWizardPage2.Controls.Add(this.mioLabel4);
            this.mioWizardPage2.Controls.Add(this.mioLabel3);
            this.mioWizardPage2.Controls.Add(this.mioLabel2);
            this.mioWizardPage2.Controls.Add(this.GridDCSvsSIGE);
            this.mioWizardPage2.Controls.Add(this.cmbTurmasSIGE);
            this.mioWizardPage2.Controls.Add(this.cmbTurmasDCS);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Turmas DCS vs. Turmas SIGE";
            // 
            // bntRemove
            // 
            this.bntRemove.CheckPermission = true;
            this.bntRemove.CommandID = ((long)(0));
            this.bntRemove.CommandKey = "";
            this.bntRemove.DefaultButton = false;
            this.bntRemove.Enabled2 = true;
            this.bntRemove.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.bntRemove.Hash = null;
            this.bntRemove.Icone = ((System.Drawing.Icon)(resources.GetObject("bntRemove.Icone")));
            this.bntRemove.IconKey = null;
            this.bntRemove.Image = ((System.Drawing.Image)(resources.GetObject("bntRemove.Image")));
            this.bntRemove.IsTranslated = false;
            this.bntRemove.Location = new System.Drawing.Point(432, 237);
            this.bntRemove.Name = "bntRemove";
            this.bntRemove.ShortcutText = "";
            this.bntRemove.ShowShortcut = false;
            this.bntRemove.Size = new System.Drawing.Size(98, 32);
            this.bntRemove.TabIndex = 7;
            this.bntRemove.Text = "Remover";
            this.bntRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntRemove.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.bntRemove.UseVisualStyleBackColor = true;
            this.bntRemove.Click += new System.EventHandler(this.bntRemove_Click);
            // 
            // bntAdd
            // 
            this.bntAdd.CheckPermission = true;
            this.bntAdd.CommandID = ((long)(0));
            this.bntAdd.CommandKey = "";
            this.bntAdd.DefaultButton = false;
            this.bntAdd.Enabled2 = true;
            this.bntAdd.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.bntAdd.Hash = "Insert";
            this.bntAdd.Icone = null;
            this.bntAdd.IconKey = null;
            this.bntAdd.Image = null;
            this.bntAdd.IsTranslated = false;
            this.bntAdd.Location = new System.Drawing.Point(312, 237);
            this.bntAdd.Name = "bntAdd";
            this.bntAdd.ShortcutText = "";
            this.bntAdd.ShowShortcut = false;
            this.bntAdd.Size = new System.Drawing.Size(98, 32);
            this.bntAdd.TabIndex = 2;
            this.bntAdd.Text = "Acrescentar";
            this.bntAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntAdd.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Inserir;
            this.bntAdd.UseVisualStyleBackColor = true;
            this.bntAdd.Click += new System.EventHandler(this.bntAdd_Click);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(291, 210);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(34, 13);
            this.mioLabel4.TabIndex = 6;
            this.mioLabel4.Text = "SIGE:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(28, 210);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(39, 13);
            this.mioLabel3.TabIndex = 5;
            this.mioLabel3.Text = "THOR:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(28, 18);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(69, 13);
            this.mioLabel2.TabIndex = 4;
            this.mioLabel2.Text = "Associações:";
            // 
            // GridDCSvsSIGE
            // 
            this.GridDCSvsSIGE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridDCSvsSIGE.DoNotTranslate = false;
            this.GridDCSvsSIGE.DoNotTranslateEnums = false;
            this.GridDCSvsSIGE.Location = new System.Drawing.Point(103, 18);
            this.GridDCSvsSIGE.MultiSelect = false;
            this.GridDCSvsSIGE.Name = "GridDCSvsSIGE";
            this.GridDCSvsSIGE.Size = new System.Drawing.Size(427, 178);
            this.GridDCSvsSIGE.TabIndex = 3;
            // 
            // cmbTurmasSIGE
            // 
            this.cmbTurmasSIGE.AutoSort = true;
            this.cmbTurmasSIGE.DoNotTranslate = true;
            this.cmbTurmasSIGE.DoNotTranslateEnums = false;
            this.cmbTurmasSIGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurmasSIGE.FormattingEnabled = true;
            this.cmbTurmasSIGE.IsTranslated = false;
            this.cmbTurmasSIGE.Location = new System.Drawing.Point(362, 202);
            this.cmbTurmasSIGE.Name = "cmbTurmasSIGE";
            this.cmbTurmasSIGE.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTurmasSIGE.ShowSearchToolTip = true;
            this.cmbTurmasSIGE.Size = new System.Drawing.Size(168, 21);
            this.cmbTurmasSIGE.Sorter = null;
            this.cmbTurmasSIGE.TabIndex = 1;
            // 
            // cmbTurmasDCS
            // 
            this.cmbTurmasDCS.AutoSort = true;
            this.cmbTurmasDCS.DoNotTranslate = true;
            this.cmbTurmasDCS.DoNotTranslateEnums = false;
            this.cmbTurmasDCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTurmasDCS.FormattingEnabled = true;
            this.cmbTurmasDCS.IsTranslated = false;
            this.cmbTurmasDCS.Location = new System.Drawing.Point(103, 202);
            this.cmbTurmasDCS.Name = "cmbTurmasDCS";
            this.cmbTurmasDCS.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbTurmasDCS.ShowSearchToolTip = true;
            this.cmbTurmasDCS.Size = new System.Drawing.Size(168, 21);
            this.cmbTurmasDCS.Sorter = null;
            this.cmbTurmasDCS.TabIndex = 0;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioProgress);
            this.mioWizardPage3.Controls.Add(this.mioLabel5);
            this.mioWizardPage3.Controls.Add(this.GridProgress);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Importação";
            // 
            // mioProgress
            // 
            this.mioProgress.Location = new System.Drawing.Point(103, 247);
            this.mioProgress.Name = "mioProgress";
            this.mioProgress.Size = new System.Drawing.Size(427, 23);
            this.mioProgress.TabIndex = 6;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(38, 19);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(59, 13);
            this.mioLabel5.TabIndex = 5;
            this.mioLabel5.Text = "Progresso:";
            // 
            // GridProgress
            // 
            this.GridProgress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridProgress.DoNotTranslate = false;
            this.GridProgress.DoNotTranslateEnums = false;
            this.GridProgress.Location = new System.Drawing.Point(103, 19);
            this.GridProgress.Name = "GridProgress";
            this.GridProgress.Size = new System.Drawing.Size(427, 222);
            this.GridProgress.TabIndex = 0;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.chkPreservarCaracteristicasDasTurmas);
            this.mioWizardPage1.Controls.Add(this.btnPasta);
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.txtFolder);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(563, 282);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Escolha os Ficheiros a Importar:";
            // 
            // btnPasta
            // 
            this.btnPasta.CheckPermission = true;
            this.btnPasta.CommandID = ((long)(0));
            this.btnPasta.CommandKey = "";
            this.btnPasta.DefaultButton = false;
            this.btnPasta.Enabled2 = true;
            this.btnPasta.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnPasta.Hash = null;
            this.btnPasta.Icone = null;
            this.btnPasta.IconKey = null;
            this.btnPasta.Image = null;
            this.btnPasta.IsTranslated = false;
            this.btnPasta.Location = new System.Drawing.Point(456, 88);
            this.btnPasta.Name = "btnPasta";
            this.btnPasta.ShortcutText = "";
            this.btnPasta.ShowShortcut = false;
            this.btnPasta.Size = new System.Drawing.Size(81, 24);
            this.btnPasta.TabIndex = 6;
            this.btnPasta.Text = "Pasta";
            this.btnPasta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPasta.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPasta.UseVisualStyleBackColor = true;
            this.btnPasta.Click += new System.EventHandler(this.btnPasta_Click);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(24, 99);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 5;
            this.mioLabel1.Text = "Pasta:";
            // 
            // txtFolder
            // 
            this.txtFolder.BackColor = System.Drawing.Color.White;
            this.txtFolder.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
            this.txtFolder.DecimalPlaces = 2;
            this.txtFolder.HasSearchDelay = false;
            this.txtFolder.HourFormat = "HH:MM";
            this.txtFolder.Location = new System.Drawing.Point(78, 91);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(357, 21);
            this.txtFolder.TabIndex = 4;
            // 
            // chkPreservarCaracteristicasDasTurmas
            // 
            this.chkPreservarCaracteristicasDasTurmas.AutoSize = true;
            this.chkPreservarCaracteristicasDasTurmas.Location = new System.Drawing.Point(27, 135);
            this.chkPreservarCaracteristicasDasTurmas.Name = "chkPreservarCaracteristicasDasTurmas";
            this.chkPreservarCaracteristicasDasTurmas.Size = new System.Drawing.Size(271, 17);
            this.chkPreservarCaracteristicasDasTurmas.TabIndex = 15;
            this.chkPreservarCaracteristicasDasTurmas.Text = "Preservar as características das turmas existentes ";
            this.chkPreservarCaracteristicasDasTurmas.UseVisualStyleBackColor = true;
            // 
            // frmImportTHOR
            // 
            this.AcceptButton = this.btnPasta;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 394);
            this.Controls.Add(this.mioWizard1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportTHOR";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDCSvsSIGE)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridProgress)).EndInit();
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Common.MioBotao btnPasta;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioTextBox txtFolder;
        private QuabeLor.Forms.Data.MioDataGridView GridDCSvsSIGE;
        private QuabeLor.Forms.Common.MioBotao bntAdd;
        private QuabeLor.Forms.Common.MioComboBox cmbTurmasSIGE;
        private QuabeLor.Forms.Common.MioComboBox cmbTurmasDCS;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Data.MioDataGridView GridProgress;
        private QuabeLor.Forms.Common.MioProgressBar mioProgress;
        private QuabeLor.Forms.Common.MioBotao bntRemove;
        private QuabeLor.Forms.Common.MioCheckBox chkPreservarCaracteristicasDasTurmas;
    }
}
