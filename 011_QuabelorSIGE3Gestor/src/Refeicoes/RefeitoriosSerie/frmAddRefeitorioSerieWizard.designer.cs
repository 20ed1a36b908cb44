namespace QuabeLor.SIGE3.Gestor.Refeicoes.RefeitoriosSerie
{
    partial class frmAddRefeitorioSerieWizard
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
			this.components = new System.ComponentModel.Container();
			this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
			this.escolherAccaoPage = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.atribuirRefeitoriosSerie = new QuabeLor.Forms.Common.MioRadioButton();
			this.removerRefeitorioSerie = new QuabeLor.Forms.Common.MioRadioButton();
			this.refeitorioSelectPage = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.utilizadorSelectorPage = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
			this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
			this.processarPage = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.lvRefeitorios1 = new QuabeLor.SIGE3.Gestor.Config.Refeitorios.lvRefeitorios();
			this.mioWizard1.SuspendLayout();
			this.escolherAccaoPage.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			this.refeitorioSelectPage.SuspendLayout();
			this.utilizadorSelectorPage.SuspendLayout();
			this.processarPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioWizard1
			// 
			this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
			this.mioWizard1.BackVisible = true;
			this.mioWizard1.CanBack = true;
			this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
			this.mioWizard1.CommonHeader = null;
			this.mioWizard1.Controls.Add(this.processarPage);
			this.mioWizard1.Controls.Add(this.utilizadorSelectorPage);
			this.mioWizard1.Controls.Add(this.refeitorioSelectPage);
			this.mioWizard1.Controls.Add(this.escolherAccaoPage);
			this.mioWizard1.Controls.Add(this.mioWizardHeader1);
			this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mioWizard1.FecharName = "Fechar";
			this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
			this.mioWizard1.Location = new System.Drawing.Point(0, 0);
			this.mioWizard1.Name = "mioWizard1";
			this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.escolherAccaoPage,
            this.refeitorioSelectPage,
            this.utilizadorSelectorPage,
            this.processarPage});
			this.mioWizard1.PageTitleAsDescription = false;
			this.mioWizard1.Size = new System.Drawing.Size(595, 380);
			this.mioWizard1.TabIndex = 0;
			// 
			// escolherAccaoPage
			// 
			this.escolherAccaoPage.Controls.Add(this.cGroupBox1);
			this.escolherAccaoPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.escolherAccaoPage.IsFinishPage = false;
			this.escolherAccaoPage.Location = new System.Drawing.Point(0, 64);
			this.escolherAccaoPage.Name = "escolherAccaoPage";
			this.escolherAccaoPage.Size = new System.Drawing.Size(595, 258);
			this.escolherAccaoPage.TabIndex = 1;
			this.escolherAccaoPage.Title = null;
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.atribuirRefeitoriosSerie);
			this.cGroupBox1.Controls.Add(this.removerRefeitorioSerie);
			this.cGroupBox1.Location = new System.Drawing.Point(90, 71);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.Size = new System.Drawing.Size(414, 100);
			this.cGroupBox1.TabIndex = 2;
			this.cGroupBox1.TabStop = false;
			this.cGroupBox1.Text = "Escolha a ação que pretende executar:";
			// 
			// atribuirRefeitoriosSerie
			// 
			this.atribuirRefeitoriosSerie.AutoSize = true;
			this.atribuirRefeitoriosSerie.Checked = true;
			this.atribuirRefeitoriosSerie.Location = new System.Drawing.Point(19, 30);
			this.atribuirRefeitoriosSerie.Name = "atribuirRefeitoriosSerie";
			this.atribuirRefeitoriosSerie.Size = new System.Drawing.Size(155, 17);
			this.atribuirRefeitoriosSerie.TabIndex = 0;
			this.atribuirRefeitoriosSerie.TabStop = true;
			this.atribuirRefeitoriosSerie.Text = "Atribuir refeitórios em série";
			this.atribuirRefeitoriosSerie.UseVisualStyleBackColor = true;
			this.atribuirRefeitoriosSerie.Value = -1;
			// 
			// removerRefeitorioSerie
			// 
			this.removerRefeitorioSerie.AutoSize = true;
			this.removerRefeitorioSerie.Location = new System.Drawing.Point(19, 53);
			this.removerRefeitorioSerie.Name = "removerRefeitorioSerie";
			this.removerRefeitorioSerie.Size = new System.Drawing.Size(163, 17);
			this.removerRefeitorioSerie.TabIndex = 0;
			this.removerRefeitorioSerie.Text = "Remover refeitórios em série";
			this.removerRefeitorioSerie.UseVisualStyleBackColor = true;
			this.removerRefeitorioSerie.Value = -1;
			// 
			// refeitorioSelectPage
			// 
			this.refeitorioSelectPage.Controls.Add(this.lvRefeitorios1);
			this.refeitorioSelectPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.refeitorioSelectPage.IsFinishPage = false;
			this.refeitorioSelectPage.Location = new System.Drawing.Point(0, 64);
			this.refeitorioSelectPage.Name = "refeitorioSelectPage";
			this.refeitorioSelectPage.Size = new System.Drawing.Size(595, 258);
			this.refeitorioSelectPage.TabIndex = 2;
			this.refeitorioSelectPage.Title = null;
			// 
			// utilizadorSelectorPage
			// 
			this.utilizadorSelectorPage.Controls.Add(this.userSelector1);
			this.utilizadorSelectorPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utilizadorSelectorPage.IsFinishPage = false;
			this.utilizadorSelectorPage.Location = new System.Drawing.Point(0, 64);
			this.utilizadorSelectorPage.Name = "utilizadorSelectorPage";
			this.utilizadorSelectorPage.Size = new System.Drawing.Size(595, 258);
			this.utilizadorSelectorPage.TabIndex = 3;
			this.utilizadorSelectorPage.Title = null;
			// 
			// mioWizardHeader1
			// 
			this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
			this.mioWizardHeader1.CausesValidation = false;
			this.mioWizardHeader1.Description = "";
			this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.mioWizardHeader1.Image = null;
			this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
			this.mioWizardHeader1.Name = "mioWizardHeader1";
			this.mioWizardHeader1.Size = new System.Drawing.Size(595, 64);
			this.mioWizardHeader1.TabIndex = 0;
			this.mioWizardHeader1.Title = "Adicionar/remover refeitorio(s) em série";
			// 
			// userSelector1
			// 
			this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userSelector1.listaPermitida = null;
			this.userSelector1.Location = new System.Drawing.Point(0, 0);
			this.userSelector1.Name = "userSelector1";
			this.userSelector1.Size = new System.Drawing.Size(595, 258);
			this.userSelector1.TabIndex = 0;
			// 
			// processarPage
			// 
			this.processarPage.Controls.Add(this.mioProgressBar1);
			this.processarPage.Controls.Add(this.cLabel1);
			this.processarPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.processarPage.IsFinishPage = false;
			this.processarPage.Location = new System.Drawing.Point(0, 64);
			this.processarPage.Name = "processarPage";
			this.processarPage.Size = new System.Drawing.Size(595, 258);
			this.processarPage.TabIndex = 4;
			this.processarPage.Title = null;
			// 
			// mioProgressBar1
			// 
			this.mioProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mioProgressBar1.Location = new System.Drawing.Point(48, 128);
			this.mioProgressBar1.Name = "mioProgressBar1";
			this.mioProgressBar1.Size = new System.Drawing.Size(502, 23);
			this.mioProgressBar1.TabIndex = 4;
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Font = new System.Drawing.Font("Tahoma", 10F);
			this.cLabel1.Location = new System.Drawing.Point(45, 108);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(54, 17);
			this.cLabel1.TabIndex = 3;
			this.cLabel1.Text = "cLabel1";
			// 
			// lvRefeitorios1
			// 
			this.lvRefeitorios1.AutoLoadRelatoriosContexto = false;
			this.lvRefeitorios1.CanClose = true;
			this.lvRefeitorios1.CanDelete = true;
			this.lvRefeitorios1.CanEdit = true;
			this.lvRefeitorios1.CanNew = true;
			this.lvRefeitorios1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvRefeitorios1.HideApagar = false;
			this.lvRefeitorios1.HideEdit = false;
			this.lvRefeitorios1.HideFechar = false;
			this.lvRefeitorios1.HideNew = false;
			this.lvRefeitorios1.Icon = null;
			this.lvRefeitorios1.Location = new System.Drawing.Point(0, 0);
			this.lvRefeitorios1.Name = "lvRefeitorios1";
			this.lvRefeitorios1.NodeObject = null;
			this.lvRefeitorios1.Padding = new System.Windows.Forms.Padding(5);
			this.lvRefeitorios1.ParentObject = null;
			this.lvRefeitorios1.ShowButtons = false;
			this.lvRefeitorios1.ShowSearsh = false;
			this.lvRefeitorios1.Size = new System.Drawing.Size(595, 258);
			this.lvRefeitorios1.TabIndex = 0;
			this.lvRefeitorios1.Title = "Refeitórios";
			this.lvRefeitorios1.ToolStripVisible = false;
			// 
			// frmAddRefeitorioSerieWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(595, 380);
			this.Controls.Add(this.mioWizard1);
			this.Name = "frmAddRefeitorioSerieWizard";
			this.Text = "frmAddRefeitorioSerieWizard";
			this.mioWizard1.ResumeLayout(false);
			this.escolherAccaoPage.ResumeLayout(false);
			this.cGroupBox1.ResumeLayout(false);
			this.cGroupBox1.PerformLayout();
			this.refeitorioSelectPage.ResumeLayout(false);
			this.utilizadorSelectorPage.ResumeLayout(false);
			this.processarPage.ResumeLayout(false);
			this.processarPage.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
		private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
		private QuabeLor.Forms.Wizard.MioWizardPage escolherAccaoPage;
		private QuabeLor.Forms.Common.MioRadioButton atribuirRefeitoriosSerie;
		private QuabeLor.Forms.Common.MioRadioButton removerRefeitorioSerie;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.Wizard.MioWizardPage refeitorioSelectPage;
		private QuabeLor.SIGE3.Gestor.Config.Refeitorios.lvRefeitorios lvRefeitorios1;
		private QuabeLor.Forms.Wizard.MioWizardPage utilizadorSelectorPage;
		private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
		private QuabeLor.Forms.Wizard.MioWizardPage processarPage;
		private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;



    }
}
