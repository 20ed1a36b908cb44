/*
 * Shows a two-page wizard dialog. The first page collects a server address, database name, user
 * name and password. When the second page is reached through Next, it connects with those values
 * and loads every user and every account record. For each user it sets an initial Normal balance
 * from the matching account, and for EDAluno entries with a nonzero SaldoSubs it also sets a
 * Subsidiada balance. A progress bar counts the users processed, and any exception is shown in an
 * error box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;

using MioResources = QuabeLor.Strings.MioResources;

namespace QuabeLor.Partners.EscolaDigital
{
    public class frmImportarSaldos : QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Set again each time the second page is shown from Next, built from the current text box
        /// values.
        /// </summary>
        private EDDatabase BD;
        private IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDatabase;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtPassword;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtUtilizador;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtIp;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private Label lblMessage;
        private ProgressBar Progress;

        public frmImportarSaldos()
        {
            this.InitializeComponent();
            // Subscribed after InitializeComponent, because only then does mioWizardPage2 exist;
            // the resource strings below then replace the designer's literal texts.
            mioWizardPage2.ShowFromNext += new EventHandler(this.mioWizardPage2_ShowFromNext);
            this.mioWizard1.FecharName = MioResources.Fechar;
            this.cLabel5.Text = MioResources.PalavraPasse;
            this.cLabel6.Text = MioResources.NomeUtilizador;
            this.cLabel7.Text = MioResources.Nome_da_base_de_dados;
            this.cLabel8.Text = MioResources.IP_do_servidor;
            this.Text = MioResources.Importar_saldos;
        }

        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            try
            {
                int progress = 0;
                BD = new EDDatabase(txtIp.Text, txtDatabase.Text, txtUtilizador.Text, txtPassword.Text);

                // On a failed connection the dialog closes at once and nothing is imported.
                if (BD.Connect().NotOk)
                {
                    MsgBox.ShowError(MioResources.Erro_ao_ligar_a_Base_de_Dados);
                    Close();
                    return;
                }

                System.Collections.Generic.List<EDUtente> uts = BD.GetAllUsers();
                System.Collections.Generic.List<EDConta> saldos = BD.GetAllConta();

                // Maximum equals the user count, so Value reaches it on the last user; with 3
                // users Value goes 1, 2, 3. An empty list skips the loop but still shows the
                // completion message.
                Progress.Maximum = uts.Count;
                foreach (EDUtente edut in uts)
                {
                    progress++;

                    // Find returns the first account whose Utente equals the user's Id, or null; a
                    // user with no account gets no Normal balance, and any later duplicates are
                    // ignored.
                    EDConta saldo = saldos.Find(p => p.Utente == edut.Id);

                    // Runs before SigeEntity is read, so both balance checks below see the loaded
                    // entity.
                    edut.LoadSigeEntity();
                    if (edut.SigeEntity != null && saldo != null)
                        edut.SigeEntity.SetSaldoInicial(true, Business.Utilizadores.Contas.ContaTipos.Normal, (decimal)saldo.Saldo);
                    
                    // The subsidised balance does not depend on an account record being found; it
                    // needs only a linked entity and a nonzero SaldoSubs.
                    if (edut is EDAluno)
                        if ((edut as EDAluno).SaldoSubs != 0 && edut.SigeEntity != null)
                        {
                            edut.SigeEntity.SetSaldoInicial(true, Business.Utilizadores.Contas.ContaTipos.Subsidiada, (decimal)(edut as EDAluno).SaldoSubs);
                        }

                    Progress.Value = progress;
                    // The loop runs on the UI thread, so this lets the progress bar repaint
                    // between users.
                    System.Windows.Forms.Application.DoEvents();
                }

                lblMessage.Text = MioResources.Importacao_de_saldos_concluida;

            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex);
            }
        }

        /// <summary>
        /// Blocks until the modal dialog is closed.
        /// </summary>
        public static void Run()
        {
            var f = new frmImportarSaldos();
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDatabase = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtPassword = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtUtilizador = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtIp = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lblMessage = new System.Windows.Forms.Label();
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(349, 126);
            this.txtDatabase.Margin = new System.Windows.Forms.Padding(4);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.OnlyNumbers = false;
            this.txtDatabase.Size = new System.Drawing.Size(177, 24);
            this.txtDatabase.TabIndex = 21;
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
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(664, 390);
            this.mioWizard1.TabIndex = 1;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.cLabel5);
            this.mioWizardPage1.Controls.Add(this.txtPassword);
            this.mioWizardPage1.Controls.Add(this.txtUtilizador);
            this.mioWizardPage1.Controls.Add(this.txtDatabase);
            this.mioWizardPage1.Controls.Add(this.txtIp);
            this.mioWizardPage1.Controls.Add(this.cLabel6);
            this.mioWizardPage1.Controls.Add(this.cLabel7);
            this.mioWizardPage1.Controls.Add(this.cLabel8);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(664, 332);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = null;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(120, 234);
            this.cLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(90, 17);
            this.cLabel5.TabIndex = 19;
            this.cLabel5.Text = "Palavra passe";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(349, 224);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.OnlyNumbers = false;
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(177, 24);
            this.txtPassword.TabIndex = 23;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // txtUtilizador
            // 
            this.txtUtilizador.Location = new System.Drawing.Point(349, 175);
            this.txtUtilizador.Margin = new System.Windows.Forms.Padding(4);
            this.txtUtilizador.Name = "txtUtilizador";
            this.txtUtilizador.OnlyNumbers = false;
            this.txtUtilizador.Size = new System.Drawing.Size(177, 24);
            this.txtUtilizador.TabIndex = 22;
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(349, 76);
            this.txtIp.Margin = new System.Windows.Forms.Padding(4);
            this.txtIp.Name = "txtIp";
            this.txtIp.OnlyNumbers = false;
            this.txtIp.Size = new System.Drawing.Size(177, 24);
            this.txtIp.TabIndex = 20;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(120, 185);
            this.cLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(121, 17);
            this.cLabel6.TabIndex = 18;
            this.cLabel6.Text = "Nome do utilizador";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(120, 135);
            this.cLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(155, 17);
            this.cLabel7.TabIndex = 17;
            this.cLabel7.Text = "Nome da base de dados";
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(120, 86);
            this.cLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(95, 17);
            this.cLabel8.TabIndex = 16;
            this.cLabel8.Text = "IP do Servidor";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.lblMessage);
            this.mioWizardPage2.Controls.Add(this.Progress);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage2.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(664, 332);
            this.mioWizardPage2.TabIndex = 2;
            this.mioWizardPage2.Title = null;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(55, 188);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 17);
            this.lblMessage.TabIndex = 1;
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(43, 129);
            this.Progress.Margin = new System.Windows.Forms.Padding(4);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(584, 33);
            this.Progress.TabIndex = 0;
            // 
            // frmImportarSaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 390);
            this.Controls.Add(this.mioWizard1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmImportarSaldos";
            this.Text = "Importar Saldos";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
