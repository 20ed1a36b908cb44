namespace QuabeLor.SIGE3.Gestor
{
    partial class frmUtilizadorPedidoCartoes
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
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.miopageescolha = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkSemCartao = new QuabeLor.Forms.Common.MioCheckBox();
            this.miopageFiltros = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.miopagebar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.miopageuc = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPaneluc = new QuabeLor.Forms.Containers.MioPanel();
            this.mioWizard1.SuspendLayout();
            this.miopageescolha.SuspendLayout();
            this.miopageFiltros.SuspendLayout();
            this.miopagebar.SuspendLayout();
            this.miopageuc.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.miopageescolha);
            this.mioWizard1.Controls.Add(this.miopageFiltros);
            this.mioWizard1.Controls.Add(this.miopagebar);
            this.mioWizard1.Controls.Add(this.miopageuc);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.miopageescolha,
            this.miopageFiltros,
            this.miopagebar,
            this.miopageuc});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(600, 438);
            this.mioWizard1.TabIndex = 3;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha Tipo de Utilizadores";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(600, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Selecionar Utilizadores";
            // 
            // miopageescolha
            // 
            this.miopageescolha.Controls.Add(this.chkSemCartao);
            this.miopageescolha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopageescolha.IsFinishPage = false;
            this.miopageescolha.Location = new System.Drawing.Point(0, 0);
            this.miopageescolha.Name = "miopageescolha";
            this.miopageescolha.Size = new System.Drawing.Size(600, 380);
            this.miopageescolha.TabIndex = 4;
            this.miopageescolha.Title = "Escolha Tipo de Utilizadores";
            // 
            // chkSemCartao
            // 
            this.chkSemCartao.Checked = true;
            this.chkSemCartao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSemCartao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSemCartao.Location = new System.Drawing.Point(173, 192);
            this.chkSemCartao.Name = "chkSemCartao";
            this.chkSemCartao.Size = new System.Drawing.Size(334, 17);
            this.chkSemCartao.TabIndex = 7;
            this.chkSemCartao.Text = "Apenas utilizadores sem cartão";
            this.chkSemCartao.UseVisualStyleBackColor = true;
            // 
            // miopageFiltros
            // 
            this.miopageFiltros.Controls.Add(this.userSelector1);
            this.miopageFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopageFiltros.IsFinishPage = false;
            this.miopageFiltros.Location = new System.Drawing.Point(0, 0);
            this.miopageFiltros.Name = "miopageFiltros";
            this.miopageFiltros.Size = new System.Drawing.Size(600, 380);
            this.miopageFiltros.TabIndex = 1;
            this.miopageFiltros.Title = "Filtros de Utilizadores";
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 60);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(600, 320);
            this.userSelector1.TabIndex = 2;
            // 
            // miopagebar
            // 
            this.miopagebar.Controls.Add(this.mioProgressBar1);
            this.miopagebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopagebar.IsFinishPage = false;
            this.miopagebar.Location = new System.Drawing.Point(0, 0);
            this.miopagebar.Name = "miopagebar";
            this.miopagebar.Size = new System.Drawing.Size(600, 380);
            this.miopagebar.TabIndex = 3;
            this.miopagebar.Title = "A criar lista de utilizadores";
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(12, 169);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(576, 28);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // miopageuc
            // 
            this.miopageuc.Controls.Add(this.mioPaneluc);
            this.miopageuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopageuc.IsFinishPage = true;
            this.miopageuc.Location = new System.Drawing.Point(0, 0);
            this.miopageuc.Name = "miopageuc";
            this.miopageuc.Size = new System.Drawing.Size(600, 380);
            this.miopageuc.TabIndex = 2;
            this.miopageuc.Title = "Selecione os utilizadores para o carrinho";
            // 
            // mioPaneluc
            // 
            this.mioPaneluc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPaneluc.Location = new System.Drawing.Point(0, 60);
            this.mioPaneluc.Name = "mioPaneluc";
            this.mioPaneluc.Size = new System.Drawing.Size(600, 320);
            this.mioPaneluc.TabIndex = 0;
            // 
            // frmUtilizadorPedidoCartoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 438);
            this.Controls.Add(this.mioWizardHeader1);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmUtilizadorPedidoCartoes";
            this.Text = "Utilizadores - Pedidos de Cartões";
            this.mioWizard1.ResumeLayout(false);
            this.miopageescolha.ResumeLayout(false);
            this.miopageFiltros.ResumeLayout(false);
            this.miopagebar.ResumeLayout(false);
            this.miopageuc.ResumeLayout(false);                        
            this.ResumeLayout(false);

        }                    

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage miopageFiltros;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage miopageuc;
        private QuabeLor.Forms.Wizard.MioWizardPage miopagebar;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.Containers.MioPanel mioPaneluc;
        private QuabeLor.Forms.Wizard.MioWizardPage miopageescolha;
        private QuabeLor.Forms.Common.MioCheckBox chkSemCartao;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
    }
}
