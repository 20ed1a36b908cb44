namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes
{
    partial class frmMigracaoAnoLectivo
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioPageUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.mioPageData = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.CAnoPara = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CAnoDe = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lPara = new QuabeLor.Forms.Common.MioLabel();
            this.lDe = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizard1.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.mioPageUtilizadores.SuspendLayout();
            this.mioPageData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageData);
            this.mioWizard1.Controls.Add(this.mioPageUtilizadores);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageData,
            this.mioPageUtilizadores,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Configurações";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Migração de ano lectivo";
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.mioLabel1);
            this.mioPageProcessar.Controls.Add(this.miolbInfo);
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = true;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(530, 273);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = "Regularização de crédito";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 29);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(199, 21);
            this.mioLabel1.TabIndex = 52;
            this.mioLabel1.Text = "Processamento de migração";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miolbInfo
            // 
            this.miolbInfo.AutoEllipsis = true;
            this.miolbInfo.DoNotTranslate = false;
            this.miolbInfo.IsTranslated = false;
            this.miolbInfo.Location = new System.Drawing.Point(12, 100);
            this.miolbInfo.Name = "miolbInfo";
            this.miolbInfo.Size = new System.Drawing.Size(506, 21);
            this.miolbInfo.TabIndex = 40;
            this.miolbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 62);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // mioPageUtilizadores
            // 
            this.mioPageUtilizadores.Controls.Add(this.userSelector1);
            this.mioPageUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageUtilizadores.IsFinishPage = false;
            this.mioPageUtilizadores.Location = new System.Drawing.Point(0, 68);
            this.mioPageUtilizadores.Name = "mioPageUtilizadores";
            this.mioPageUtilizadores.Size = new System.Drawing.Size(530, 273);
            this.mioPageUtilizadores.TabIndex = 5;
            this.mioPageUtilizadores.Title = "Seleção de utilizadores";
            this.mioPageUtilizadores.ShowFromNext += new System.EventHandler(this.mioPageUtilizadores_ShowFromNext);
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(530, 273);
            this.userSelector1.TabIndex = 2;
            // 
            // mioPageData
            // 
            this.mioPageData.Controls.Add(this.CAnoPara);
            this.mioPageData.Controls.Add(this.CAnoDe);
            this.mioPageData.Controls.Add(this.lPara);
            this.mioPageData.Controls.Add(this.lDe);
            this.mioPageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageData.IsFinishPage = false;
            this.mioPageData.Location = new System.Drawing.Point(0, 68);
            this.mioPageData.Name = "mioPageData";
            this.mioPageData.Size = new System.Drawing.Size(530, 273);
            this.mioPageData.TabIndex = 7;
            this.mioPageData.Title = "Configurações";
            // 
            // CAnoPara
            // 
            this.CAnoPara.AutoSort = true;
            this.CAnoPara.CanHaveNull = false;
            this.CAnoPara.ConstrutorVazio = false;
            this.CAnoPara.DisableSearch = false;
            this.CAnoPara.FormattingEnabled = true;
            this.CAnoPara.InListRefresh = false;
            this.CAnoPara.Location = new System.Drawing.Point(221, 139);
            this.CAnoPara.Name = "CAnoPara";
            this.CAnoPara.NullName = null;
            this.CAnoPara.Size = new System.Drawing.Size(193, 21);
            this.CAnoPara.TabIndex = 56;
            // 
            // CAnoDe
            // 
            this.CAnoDe.AutoSort = true;
            this.CAnoDe.CanHaveNull = false;
            this.CAnoDe.ConstrutorVazio = false;
            this.CAnoDe.DisableSearch = false;
            this.CAnoDe.FormattingEnabled = true;
            this.CAnoDe.InListRefresh = false;
            this.CAnoDe.Location = new System.Drawing.Point(221, 92);
            this.CAnoDe.Name = "CAnoDe";
            this.CAnoDe.NullName = null;
            this.CAnoDe.Size = new System.Drawing.Size(193, 21);
            this.CAnoDe.TabIndex = 55;
            // 
            // lPara
            // 
            this.lPara.AutoEllipsis = true;
            this.lPara.DoNotTranslate = false;
            this.lPara.IsTranslated = false;
            this.lPara.Location = new System.Drawing.Point(97, 139);
            this.lPara.Name = "lPara";
            this.lPara.Size = new System.Drawing.Size(95, 21);
            this.lPara.TabIndex = 54;
            this.lPara.Text = "Para:";
            this.lPara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDe
            // 
            this.lDe.AutoEllipsis = true;
            this.lDe.DoNotTranslate = false;
            this.lDe.IsTranslated = false;
            this.lDe.Location = new System.Drawing.Point(97, 92);
            this.lDe.Name = "lDe";
            this.lDe.Size = new System.Drawing.Size(95, 21);
            this.lDe.TabIndex = 53;
            this.lDe.Text = "De:";
            this.lDe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMigracaoAnoLectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmMigracaoAnoLectivo";
            this.Text = "Migração ano lectivo";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageUtilizadores.ResumeLayout(false);
            this.mioPageData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageUtilizadores;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel miolbInfo;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageData;
        private QuabeLor.Forms.Common.MioLabel lDe;
        private QuabeLor.Forms.Common.MioLabel lPara;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox CAnoPara;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox CAnoDe;
    }
}
