namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Utilizadores
{
    partial class frmMultiCentroCustoUtilizador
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel35 = new QuabeLor.Forms.Common.MioLabel();
            this.cbCentroCusto = new QuabeLor.Forms.Common.MioComboBox();
            this.ucTipoCCULista1 = new ucTipoCCULista();
            this.mioWizard1.SuspendLayout();
            this.mioPageEscolher.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.mioPageOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageEscolher);
            this.mioWizard1.Controls.Add(this.mioPageOpcoes);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageEscolher,
            this.mioPageOpcoes,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(572, 527);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolher Utilizadores";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(572, 60);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Multi - Utilizadores";
            // 
            // mioPageEscolher
            // 
            this.mioPageEscolher.Controls.Add(this.ucTipoCCULista1);
            this.mioPageEscolher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolher.IsFinishPage = false;
            this.mioPageEscolher.Location = new System.Drawing.Point(0, 60);
            this.mioPageEscolher.Name = "mioPageEscolher";
            this.mioPageEscolher.Size = new System.Drawing.Size(572, 419);
            this.mioPageEscolher.TabIndex = 2;
            this.mioPageEscolher.Title = "Escolher Utilizadores";
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 60);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(572, 419);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = null;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 124);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // mioPageOpcoes
            // 
            this.mioPageOpcoes.Controls.Add(this.mioLabel2);
            this.mioPageOpcoes.Controls.Add(this.mioLabel35);
            this.mioPageOpcoes.Controls.Add(this.cbCentroCusto);
            this.mioPageOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageOpcoes.IsFinishPage = false;
            this.mioPageOpcoes.Location = new System.Drawing.Point(0, 60);
            this.mioPageOpcoes.Name = "mioPageOpcoes";
            this.mioPageOpcoes.Size = new System.Drawing.Size(572, 419);
            this.mioPageOpcoes.TabIndex = 3;
            this.mioPageOpcoes.Title = "Escolher Centro de Custos";
            // 
            // mioLabel35
            // 
            this.mioLabel35.AutoEllipsis = true;
            this.mioLabel35.AutoSize = true;
            this.mioLabel35.DoNotTranslate = false;
            this.mioLabel35.IsTranslated = false;
            this.mioLabel35.Location = new System.Drawing.Point(58, 98);
            this.mioLabel35.Name = "mioLabel35";
            this.mioLabel35.Size = new System.Drawing.Size(90, 13);
            this.mioLabel35.TabIndex = 28;
            this.mioLabel35.Text = "Centro de Custo:";
            this.mioLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCentroCusto
            // 
            this.cbCentroCusto.AutoSort = true;
            this.cbCentroCusto.DoNotTranslate = false;
            this.cbCentroCusto.DoNotTranslateEnums = false;
            this.cbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCentroCusto.FormattingEnabled = true;
            this.cbCentroCusto.IsTranslated = false;
            this.cbCentroCusto.Location = new System.Drawing.Point(176, 94);
            this.cbCentroCusto.Name = "cbCentroCusto";
            this.cbCentroCusto.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCentroCusto.ShowSearchToolTip = true;
            this.cbCentroCusto.Size = new System.Drawing.Size(297, 21);
            this.cbCentroCusto.Sorter = null;
            this.cbCentroCusto.TabIndex = 29;
            this.cbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cbCentroCusto_SelectedIndexChanged);
            // 
            // ucTipoCCULista1
            // 
            this.ucTipoCCULista1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTipoCCULista1.Location = new System.Drawing.Point(0, 0);
            this.ucTipoCCULista1.Name = "ucTipoCCULista1";
            this.ucTipoCCULista1.Size = new System.Drawing.Size(572, 419);
            this.ucTipoCCULista1.TabIndex = 0;
            // 
            // frmMultiCentroCustoUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 527);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmMultiCentroCustoUtilizador";
            this.Text = "Multi-Utilizadores para Centro de Custo";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageEscolher.ResumeLayout(false);
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageOpcoes.ResumeLayout(false);
            this.mioPageOpcoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        private QuabeLor.Forms.Common.MioLabel mioLabel35;
        private QuabeLor.Forms.Common.MioComboBox cbCentroCusto;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private ucTipoCCULista ucTipoCCULista1;
    }
}
