namespace QuabeLor.Partners.tordelio
{
    partial class frmImportTordeLio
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
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageImport = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioPageInfo = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.grid = new QuabeLor.Forms.Data.MioDataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lbConclusao = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.pbProcessar = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioWizard1.SuspendLayout();
            this.mioPageImport.SuspendLayout();
            this.mioPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPageProcessar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add((System.Windows.Forms.Control)this.mioPageImport);
            this.mioWizard1.Controls.Add((System.Windows.Forms.Control)this.mioPageProcessar);
            this.mioWizard1.Controls.Add((System.Windows.Forms.Control)this.mioPageInfo);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 63);
            this.mioWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageImport,
            this.mioPageInfo,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(636, 273);
            this.mioWizard1.TabIndex = 3;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Importar";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(636, 63);
            this.mioWizardHeader1.TabIndex = 2;
            this.mioWizardHeader1.Title = "Importar TordeLio";
            // 
            // mioPageImport
            // 
            this.mioPageImport.Controls.Add((System.Windows.Forms.Control)this.mioLabel4);
            this.mioPageImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageImport.IsFinishPage = false;
            this.mioPageImport.Location = new System.Drawing.Point(0, 0);
            this.mioPageImport.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageImport.Name = "mioPageImport";
            this.mioPageImport.Size = new System.Drawing.Size(636, 215);
            this.mioPageImport.TabIndex = 1;
            this.mioPageImport.Title = "Importar";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(221, 96);
            this.mioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(129, 17);
            this.mioLabel4.TabIndex = 14;
            this.mioLabel4.Text = "Importar produtos?";
            // 
            // mioPageInfo
            // 
            this.mioPageInfo.Controls.Add((System.Windows.Forms.Control)this.grid);
            this.mioPageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageInfo.IsFinishPage = false;
            this.mioPageInfo.Location = new System.Drawing.Point(0, 0);
            this.mioPageInfo.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageInfo.Name = "mioPageInfo";
            this.mioPageInfo.Size = new System.Drawing.Size(636, 215);
            this.mioPageInfo.TabIndex = 2;
            this.mioPageInfo.Title = "Informação";
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Nome,
            this.Preco});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(4);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(636, 215);
            this.grid.TabIndex = 0;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Codigo.DataPropertyName = "codigo";
            this.Codigo.FillWeight = 25F;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Descricao";
            this.Nome.FillWeight = 50F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // Preco
            // 
            this.Preco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Preco.DataPropertyName = "precovenda";
            this.Preco.FillWeight = 25F;
            this.Preco.HeaderText = "Preço";
            this.Preco.Name = "Preco";
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add((System.Windows.Forms.Control)this.lbConclusao);
            this.mioPageProcessar.Controls.Add((System.Windows.Forms.Control)this.mioLabel1);
            this.mioPageProcessar.Controls.Add((System.Windows.Forms.Control)this.pbProcessar);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 0);
            this.mioPageProcessar.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(636, 215);
            this.mioPageProcessar.TabIndex = 3;
            this.mioPageProcessar.Title = "Processar";
            // 
            // lbConclusao
            // 
            this.lbConclusao.AutoEllipsis = true;
            this.lbConclusao.AutoSize = true;
            this.lbConclusao.DoNotTranslate = false;
            this.lbConclusao.IsTranslated = false;
            this.lbConclusao.Location = new System.Drawing.Point(307, 155);
            this.lbConclusao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbConclusao.Name = "lbConclusao";
            this.lbConclusao.Size = new System.Drawing.Size(0, 17);
            this.lbConclusao.TabIndex = 17;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(96, 84);
            this.mioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(74, 17);
            this.mioLabel1.TabIndex = 14;
            this.mioLabel1.Text = "Progresso:";
            // 
            // pbProcessar
            // 
            this.pbProcessar.Location = new System.Drawing.Point(84, 103);
            this.pbProcessar.Margin = new System.Windows.Forms.Padding(4);
            this.pbProcessar.Name = "pbProcessar";
            this.pbProcessar.Size = new System.Drawing.Size(467, 28);
            this.pbProcessar.TabIndex = 13;
            // 
            // frmImportTordeLio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 336);
            this.Controls.Add((System.Windows.Forms.Control)this.mioWizard1);
            this.Controls.Add((System.Windows.Forms.Control)this.mioWizardHeader1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImportTordeLio";
            this.Text = "Import TordeLio";
            this.Load += new System.EventHandler(this.frmImportTordeLio_Load);
            this.mioWizard1.ResumeLayout(false);
            this.mioPageImport.ResumeLayout(false);
            this.mioPageImport.PerformLayout();
            this.mioPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageProcessar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageImport;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioLabel lbConclusao;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioProgressBar pbProcessar;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageInfo;
        private QuabeLor.Forms.Data.MioDataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preco;
    }
}
