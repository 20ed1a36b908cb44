using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.Partners.ImportacaoEmentas
{
    partial class frmImportarEmentas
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
            this.cmbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbVegetariano = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPratodieta = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPratoNornal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnSelectFolder = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.txtCaminho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.cmbExtra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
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
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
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
            this.mioWizard1.Size = new System.Drawing.Size(645, 471);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardPage2
            // 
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
            this.lblMessage.Location = new System.Drawing.Point(29, 150);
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
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.cmbExtra);
            this.mioWizardPage1.Controls.Add(this.cLabel9);
            this.mioWizardPage1.Controls.Add(this.cmbRegra);
            this.mioWizardPage1.Controls.Add(this.cLabel8);
            this.mioWizardPage1.Controls.Add(this.cmbVegetariano);
            this.mioWizardPage1.Controls.Add(this.cmbPratodieta);
            this.mioWizardPage1.Controls.Add(this.cmbPratoNornal);
            this.mioWizardPage1.Controls.Add(this.cmbRefeitorio);
            this.mioWizardPage1.Controls.Add(this.cLabel7);
            this.mioWizardPage1.Controls.Add(this.cLabel6);
            this.mioWizardPage1.Controls.Add(this.cLabel5);
            this.mioWizardPage1.Controls.Add(this.cLabel4);
            this.mioWizardPage1.Controls.Add(this.cmbPeriodo);
            this.mioWizardPage1.Controls.Add(this.cLabel3);
            this.mioWizardPage1.Controls.Add(this.btnSelectFolder);
            this.mioWizardPage1.Controls.Add(this.txtCaminho);
            this.mioWizardPage1.Controls.Add(this.cLabel2);
            this.mioWizardPage1.Controls.Add(this.cLabel1);
            this.mioWizardPage1.Controls.Add(this.dtpInicio);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 84);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(645, 329);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "45124";
            this.mioWizardPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.mioWizardPage1_Paint);
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.ConstrutorVazio = false;
            this.cmbRegra.DisableSearch = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.InListRefresh = false;
            this.cmbRegra.Location = new System.Drawing.Point(226, 225);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = "Nenhum";
            this.cmbRegra.Size = new System.Drawing.Size(192, 21);
            this.cmbRegra.TabIndex = 25;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(65, 225);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(36, 13);
            this.cLabel8.TabIndex = 24;
            this.cLabel8.Text = "Regra";
            // 
            // cmbVegetariano
            // 
            this.cmbVegetariano.AutoSort = true;
            this.cmbVegetariano.CanHaveNull = false;
            this.cmbVegetariano.ConstrutorVazio = false;
            this.cmbVegetariano.DisableSearch = false;
            this.cmbVegetariano.FormattingEnabled = true;
            this.cmbVegetariano.InListRefresh = false;
            this.cmbVegetariano.Location = new System.Drawing.Point(226, 166);
            this.cmbVegetariano.Name = "cmbVegetariano";
            this.cmbVegetariano.NullName = "Nenhum";
            this.cmbVegetariano.Size = new System.Drawing.Size(192, 21);
            this.cmbVegetariano.TabIndex = 23;
            // 
            // cmbPratodieta
            // 
            this.cmbPratodieta.AutoSort = true;
            this.cmbPratodieta.CanHaveNull = false;
            this.cmbPratodieta.ConstrutorVazio = false;
            this.cmbPratodieta.DisableSearch = false;
            this.cmbPratodieta.FormattingEnabled = true;
            this.cmbPratodieta.InListRefresh = false;
            this.cmbPratodieta.Location = new System.Drawing.Point(226, 137);
            this.cmbPratodieta.Name = "cmbPratodieta";
            this.cmbPratodieta.NullName = "Nenhum";
            this.cmbPratodieta.Size = new System.Drawing.Size(192, 21);
            this.cmbPratodieta.TabIndex = 22;
            // 
            // cmbPratoNornal
            // 
            this.cmbPratoNornal.AutoSort = true;
            this.cmbPratoNornal.CanHaveNull = false;
            this.cmbPratoNornal.ConstrutorVazio = false;
            this.cmbPratoNornal.DisableSearch = false;
            this.cmbPratoNornal.FormattingEnabled = true;
            this.cmbPratoNornal.InListRefresh = false;
            this.cmbPratoNornal.Location = new System.Drawing.Point(226, 106);
            this.cmbPratoNornal.Name = "cmbPratoNornal";
            this.cmbPratoNornal.NullName = "Nenhum";
            this.cmbPratoNornal.Size = new System.Drawing.Size(192, 21);
            this.cmbPratoNornal.TabIndex = 21;
            // 
            // cmbRefeitorio
            // 
            this.cmbRefeitorio.AutoSort = true;
            this.cmbRefeitorio.CanHaveNull = false;
            this.cmbRefeitorio.ConstrutorVazio = false;
            this.cmbRefeitorio.DisableSearch = false;
            this.cmbRefeitorio.FormattingEnabled = true;
            this.cmbRefeitorio.InListRefresh = false;
            this.cmbRefeitorio.Location = new System.Drawing.Point(226, 77);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.NullName = "Nenhum";
            this.cmbRefeitorio.Size = new System.Drawing.Size(192, 21);
            this.cmbRefeitorio.TabIndex = 20;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(65, 169);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(135, 13);
            this.cLabel7.TabIndex = 19;
            this.cLabel7.Text = "Produto prato vegetariano";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(65, 140);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(101, 13);
            this.cLabel6.TabIndex = 18;
            this.cLabel6.Text = "Produto prato dieta";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(65, 112);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(109, 13);
            this.cLabel5.TabIndex = 17;
            this.cLabel5.Text = "Produto prato normal";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(65, 84);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(54, 13);
            this.cLabel4.TabIndex = 16;
            this.cLabel4.Text = "Refeitório";
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.AutoSort = true;
            this.cmbPeriodo.CanHaveNull = false;
            this.cmbPeriodo.ConstrutorVazio = false;
            this.cmbPeriodo.DisableSearch = false;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.InListRefresh = false;
            this.cmbPeriodo.Location = new System.Drawing.Point(226, 47);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.NullName = "Nenhum";
            this.cmbPeriodo.Size = new System.Drawing.Size(192, 21);
            this.cmbPeriodo.TabIndex = 15;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(65, 55);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(43, 13);
            this.cLabel3.TabIndex = 14;
            this.cLabel3.Text = "Periodo";
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.AutoDisable = true;
            this.btnSelectFolder.Hash = null;
            this.btnSelectFolder.Icone = null;
            this.btnSelectFolder.iconeSize = 16;
            this.btnSelectFolder.Location = new System.Drawing.Point(584, 253);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(27, 23);
            this.btnSelectFolder.TabIndex = 13;
            this.btnSelectFolder.Text = "...";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            // 
            // txtCaminho
            // 
            this.txtCaminho.Location = new System.Drawing.Point(226, 254);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.OnlyNumbers = false;
            this.txtCaminho.Size = new System.Drawing.Size(352, 21);
            this.txtCaminho.TabIndex = 12;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(65, 255);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(44, 13);
            this.cLabel2.TabIndex = 11;
            this.cLabel2.Text = "Ficheiro";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(67, 27);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(62, 13);
            this.cLabel1.TabIndex = 10;
            this.cLabel1.Text = "Primeiro dia";
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(228, 18);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.Size = new System.Drawing.Size(87, 21);
            this.dtpInicio.TabIndex = 9;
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
            this.mioWizardHeader1.Title = "Importação de ementas";
            // 
            // cmbExtra
            // 
            this.cmbExtra.AutoSort = true;
            this.cmbExtra.CanHaveNull = false;
            this.cmbExtra.ConstrutorVazio = false;
            this.cmbExtra.DisableSearch = false;
            this.cmbExtra.FormattingEnabled = true;
            this.cmbExtra.InListRefresh = false;
            this.cmbExtra.Location = new System.Drawing.Point(226, 195);
            this.cmbExtra.Name = "cmbExtra";
            this.cmbExtra.NullName = "Nenhum";
            this.cmbExtra.Size = new System.Drawing.Size(192, 21);
            this.cmbExtra.TabIndex = 27;
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(65, 198);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(103, 13);
            this.cLabel9.TabIndex = 26;
            this.cLabel9.Text = "Produto prato extra";
            // 
            // frmImportarEmentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 471);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmImportarEmentas";
            this.Text = "Importação de ementas";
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
        private Forms.Wizard.MioWizardPage mioWizardPage2;
        private Forms.Wizard.MioWizardPage mioWizardPage1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private CButton btnSelectFolder;
        private CTextBox txtCaminho;
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CDateTime dtpInicio;
        private CLabel lblMessage;
        private CComboBox cmbPeriodo;
        private CLabel cLabel3;
        private CComboBox cmbVegetariano;
        private CComboBox cmbPratodieta;
        private CComboBox cmbPratoNornal;
        private CComboBox cmbRefeitorio;
        private CLabel cLabel7;
        private CLabel cLabel6;
        private CLabel cLabel5;
        private CLabel cLabel4;
        private CComboBox cmbRegra;
        private CLabel cLabel8;
        private CComboBox cmbExtra;
        private CLabel cLabel9;
    }
}
