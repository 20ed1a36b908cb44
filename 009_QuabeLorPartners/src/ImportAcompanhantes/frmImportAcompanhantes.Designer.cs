namespace QuabeLor.Partners.ImportAcompanhantes
{
    partial class frmImportAcompanhantes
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
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lblMessage = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.btnSelectFolder = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.txtCaminho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.labelProgresso = new System.Windows.Forms.Label();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(645, 408);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.labelProgresso);
            this.mioWizardPage2.Controls.Add(this.lblMessage);
            this.mioWizardPage2.Controls.Add(this.progressBar1);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 84);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(645, 266);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "133123";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(100, 162);
            this.lblMessage.MaximumSize = new System.Drawing.Size(450, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(32, 106);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(579, 22);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.btnSelectFolder);
            this.mioWizardPage1.Controls.Add(this.txtCaminho);
            this.mioWizardPage1.Controls.Add(this.cLabel2);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 84);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(645, 266);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "45124";
            this.mioWizardPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.mioWizardPage1_Paint);
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.AutoDisable = true;
            this.btnSelectFolder.Hash = null;
            this.btnSelectFolder.Icone = null;
            this.btnSelectFolder.iconeSize = 16;
            this.btnSelectFolder.Location = new System.Drawing.Point(580, 61);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(27, 23);
            this.btnSelectFolder.TabIndex = 13;
            this.btnSelectFolder.Text = "...";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            // 
            // txtCaminho
            // 
            this.txtCaminho.Location = new System.Drawing.Point(222, 62);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.OnlyNumbers = false;
            this.txtCaminho.Size = new System.Drawing.Size(352, 21);
            this.txtCaminho.TabIndex = 12;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(61, 66);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(44, 13);
            this.cLabel2.TabIndex = 11;
            this.cLabel2.Text = "Ficheiro";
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
            this.mioWizardHeader1.Size = new System.Drawing.Size(645, 84);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação de acompanhantes";
            // 
            // labelProgresso
            // 
            this.labelProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelProgresso.Location = new System.Drawing.Point(0, 266);
            this.labelProgresso.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelProgresso.Name = "labelProgresso";
            this.labelProgresso.Size = new System.Drawing.Size(400, 0);
            this.labelProgresso.TabIndex = 21;
            this.labelProgresso.Click += new System.EventHandler(this.labelProgresso_Click);
            // 
            // frmImportAcompanhantes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 408);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmImportAcompanhantes";
            this.Text = "Importação de acompanhantes";
            this.Load += new System.EventHandler(this.frmImportAcompanhantes_Load);
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private QuabeLor.Forms.NewForms.CommonControls.CButton btnSelectFolder;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCaminho;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblMessage;
        private System.Windows.Forms.Label labelProgresso;
    }
}
