namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
    partial class frmProcessamentoPenalizacao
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
            this.UserSelector = new QuabeLor.Forms.SIGE3.UserSelector();
            this.Wizard = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.pageSelectGroup = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.pageFinal = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pageUsersToProcess = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.Utilizadores = new QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao.lvRefeicaoPenalizacaoSemana();
            this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.pageCheck = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.label2 = new System.Windows.Forms.Label();
            this.checkProgresso = new System.Windows.Forms.ProgressBar();
            this.Wizard.SuspendLayout();
            this.pageSelectGroup.SuspendLayout();
            this.pageFinal.SuspendLayout();
            this.pageUsersToProcess.SuspendLayout();
            this.Utilizadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.pageCheck.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserSelector
            // 
            this.UserSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserSelector.listaPermitida = null;
            this.UserSelector.Location = new System.Drawing.Point(0, 0);
            this.UserSelector.Margin = new System.Windows.Forms.Padding(4);
            this.UserSelector.Name = "UserSelector";
            this.UserSelector.Size = new System.Drawing.Size(891, 407);
            this.UserSelector.TabIndex = 0;
            // 
            // Wizard
            // 
            this.Wizard.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.BackVisible = true;
            this.Wizard.CanBack = true;
            this.Wizard.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.CommonHeader = this.mioWizardHeader1;
            this.Wizard.Controls.Add(this.pageSelectGroup);
            this.Wizard.Controls.Add(this.pageCheck);
            this.Wizard.Controls.Add(this.pageUsersToProcess);
            this.Wizard.Controls.Add(this.pageFinal);
            this.Wizard.Controls.Add(this.mioWizardHeader1);
            this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard.FecharName = "Fechar";
            this.Wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wizard.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.Location = new System.Drawing.Point(0, 0);
            this.Wizard.Margin = new System.Windows.Forms.Padding(4);
            this.Wizard.Name = "Wizard";
            this.Wizard.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.pageSelectGroup,
            this.pageCheck,
            this.pageUsersToProcess,
            this.pageFinal});
            this.Wizard.PageTitleAsDescription = true;
            this.Wizard.Size = new System.Drawing.Size(891, 565);
            this.Wizard.TabIndex = 1;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(891, 100);
            this.mioWizardHeader1.TabIndex = 3;
            this.mioWizardHeader1.Title = "Processamento";
            // 
            // pageSelectGroup
            // 
            this.pageSelectGroup.Controls.Add(this.UserSelector);
            this.pageSelectGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSelectGroup.IsFinishPage = false;
            this.pageSelectGroup.Location = new System.Drawing.Point(0, 100);
            this.pageSelectGroup.Margin = new System.Windows.Forms.Padding(4);
            this.pageSelectGroup.Name = "pageSelectGroup";
            this.pageSelectGroup.Size = new System.Drawing.Size(891, 407);
            this.pageSelectGroup.TabIndex = 2;
            this.pageSelectGroup.Title = "Seleção de utilizadores";
            // 
            // pageFinal
            // 
            this.pageFinal.Controls.Add(this.label1);
            this.pageFinal.Controls.Add(this.progressBar1);
            this.pageFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageFinal.IsFinishPage = false;
            this.pageFinal.Location = new System.Drawing.Point(0, 100);
            this.pageFinal.Margin = new System.Windows.Forms.Padding(4);
            this.pageFinal.Name = "pageFinal";
            this.pageFinal.Size = new System.Drawing.Size(891, 407);
            this.pageFinal.TabIndex = 5;
            this.pageFinal.Title = "Processamento";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 137);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Progresso";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(135, 126);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(711, 27);
            this.progressBar1.TabIndex = 0;
            // 
            // pageUsersToProcess
            // 
            this.pageUsersToProcess.Controls.Add(this.Utilizadores);
            this.pageUsersToProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageUsersToProcess.IsFinishPage = false;
            this.pageUsersToProcess.Location = new System.Drawing.Point(0, 100);
            this.pageUsersToProcess.Margin = new System.Windows.Forms.Padding(4);
            this.pageUsersToProcess.Name = "pageUsersToProcess";
            this.pageUsersToProcess.Size = new System.Drawing.Size(891, 407);
            this.pageUsersToProcess.TabIndex = 4;
            this.pageUsersToProcess.Title = "Utilizadores a processar";
            // 
            // Utilizadores
            // 
            this.Utilizadores.AutoLoadRelatoriosContexto = false;
            this.Utilizadores.CanClose = false;
            this.Utilizadores.CanDelete = true;
            this.Utilizadores.CanEdit = true;
            this.Utilizadores.CanNew = true;
            this.Utilizadores.Controls.Add(this.Grid);
            this.Utilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Utilizadores.HideApagar = false;
            this.Utilizadores.HideEdit = false;
            this.Utilizadores.HideFechar = false;
            this.Utilizadores.HideNew = false;
            this.Utilizadores.Icon = null;
            this.Utilizadores.Location = new System.Drawing.Point(0, 0);
            this.Utilizadores.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Utilizadores.Name = "Utilizadores";
            this.Utilizadores.NodeObject = null;
            this.Utilizadores.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Utilizadores.ParentObject = null;
            this.Utilizadores.ShowButtons = true;
            this.Utilizadores.ShowSearsh = false;
            this.Utilizadores.Size = new System.Drawing.Size(891, 407);
            this.Utilizadores.TabIndex = 0;
            this.Utilizadores.Title = null;
            this.Utilizadores.ToolStripVisible = false;
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToOrderColumns = true;
            this.Grid.AllowUserToResizeRows = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.BackgroundColor = System.Drawing.Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Grid.List = null;
            this.Grid.Location = new System.Drawing.Point(7, 6);
            this.Grid.Margin = new System.Windows.Forms.Padding(4);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SearchDisplay = null;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(877, 395);
            this.Grid.TabIndex = 5;
            // 
            // pageCheck
            // 
            this.pageCheck.Controls.Add(this.label2);
            this.pageCheck.Controls.Add(this.checkProgresso);
            this.pageCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCheck.IsFinishPage = false;
            this.pageCheck.Location = new System.Drawing.Point(0, 100);
            this.pageCheck.Margin = new System.Windows.Forms.Padding(4);
            this.pageCheck.Name = "pageCheck";
            this.pageCheck.Size = new System.Drawing.Size(891, 407);
            this.pageCheck.TabIndex = 6;
            this.pageCheck.Title = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 201);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Progresso";
            // 
            // checkProgresso
            // 
            this.checkProgresso.Location = new System.Drawing.Point(135, 190);
            this.checkProgresso.Margin = new System.Windows.Forms.Padding(4);
            this.checkProgresso.Name = "checkProgresso";
            this.checkProgresso.Size = new System.Drawing.Size(711, 27);
            this.checkProgresso.TabIndex = 2;
            // 
            // frmProcessamentoPenalizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 565);
            this.Controls.Add(this.Wizard);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmProcessamentoPenalizacao";
            this.Text = "Processamento de penalizações de refeição";
            this.Wizard.ResumeLayout(false);
            this.pageSelectGroup.ResumeLayout(false);
            this.pageFinal.ResumeLayout(false);
            this.pageFinal.PerformLayout();
            this.pageUsersToProcess.ResumeLayout(false);
            this.Utilizadores.ResumeLayout(false);
            this.Utilizadores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.pageCheck.ResumeLayout(false);
            this.pageCheck.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.SIGE3.UserSelector UserSelector;
        private QuabeLor.Forms.Wizard.MioWizard Wizard;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage pageCheck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar checkProgresso;
        private QuabeLor.Forms.Wizard.MioWizardPage pageSelectGroup;
        private QuabeLor.Forms.Wizard.MioWizardPage pageFinal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private QuabeLor.Forms.Wizard.MioWizardPage pageUsersToProcess;
        private lvRefeicaoPenalizacaoSemana Utilizadores;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid Grid;
    }
}
