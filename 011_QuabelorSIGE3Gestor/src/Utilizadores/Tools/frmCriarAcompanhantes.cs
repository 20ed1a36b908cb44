/*
 * Runs a wizard dialog that creates companion records for a batch of users. For each user chosen
 * on the first page, it creates a visitor for the father, the mother and/or the guardian, using
 * that user's filiation and personal data, according to the boxes ticked on the options page. It
 * then links each new visitor to the user with a kinship and a validity date. Showing the progress
 * page runs the whole batch inside one database transaction and then moves to the finish page. A
 * cancel during the batch rolls back and ends the loop at the next user.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Parentescos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Visitantes;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools {
    /// <summary>
    /// The page order is set by Wizard.Pages in InitializeComponent: user selection, options,
    /// progress, finish.
    /// </summary>
    public class frmCriarAcompanhantes : Form {
        private Random rnext;

        /// <summary>
        /// Is true only while the batch loop holds its transaction. The cancel handler reads it to
        /// decide whether to roll back, and the loop checks it before each user so it stops after
        /// such a rollback.
        /// </summary>
        private bool ongoingTransaction = false;


        /// <summary>
        /// UserSelector.Load fills the selection page before the form is shown. The translated
        /// resource strings then replace the designer's literal texts.
        /// </summary>
        public frmCriarAcompanhantes() {
            InitializeComponent();
            UserSelector.Load();
            // Atribuir os valores a strings para passar por MultiLingua
            mioWizardHeader1.Title = Strings.MioResources.CriarAcompanhantes;
            Wizard.FecharName = Strings.MioResources.Fechar;
            LastPage.Title = Strings.MioResources.Concluido;
            mioLabel1.Text = Strings.MioResources.Concluido;
            ProgressBarPage.Title = Strings.MioResources.AProcessar;
            OpcoesPage.Title = Strings.MioResources.Opcoes_Filiacao;
            ckPai.Text = Strings.MioResources.Pai;
            ckMae.Text = Strings.MioResources.Mae;
            ckEE.Text = Strings.MioResources.EncarregadoEducacao;
            Text = Strings.MioResources.CriarAcompanhantes;
            rnext = new Random();
        }

        /// <summary>
        /// Shows the wizard modally and returns the dialog result.
        /// </summary>
        public static DialogResult Run() {
            frmCriarAcompanhantes frm = new frmCriarAcompanhantes();
            return frm.ShowDialog();
        }

        /// <summary>
        /// Holds the selected users, read when the progress page is shown. Its Count becomes the
        /// progress bar maximum.
        /// </summary>
        private UtilizadorList lista;

        /// <summary>
        /// Cancel can only arrive during the batch through the DoEvents calls in the loop. Clearing
        /// the flag before the rollback makes the loop return at its next check, without committing
        /// or advancing to the finish page.
        /// </summary>
        private void Wizard_CloseFromCancel(object sender, CancelEventArgs e) {
            if(ongoingTransaction) {
                ongoingTransaction = false;
                MioApplicationBase.Instance.Database.Rollback();
            }
        }

        /// <summary>
        /// Hiding Back and Next keeps the user from moving between pages while the batch runs. If
        /// the application database already has a transaction open, nothing is created and the form
        /// closes with an error.
        /// </summary>
        private void ProgressBarPage_ShowFromNext(object sender, EventArgs e) {
            Wizard.ButtonBack.Visible = false;
            Wizard.ButtonNext.Visible = false;
            lista = UserSelector.Seleccao.GetAllUsers();
            mioProgressBar1.Maximum = lista.Count;
            if(MioApplicationBase.Instance.Database.IsInTransaction) {
                MsgBox.ShowError(
                    Strings.MioResources.NaoFoiPossivelIniciarTransacao);
                Close();
            } else {
                // Iniciar a transacção para actualizar ambas as tabelas com os dados novos
                Sige3AppBase.Database.StartTransactionIfStartedByMe(true);
                try {
                    ongoingTransaction = true;
                    foreach(Utilizador u in lista) {
                        // A cancel processed by DoEvents has already rolled back, so the loop
                        // leaves here and skips the commit.
                        if(!ongoingTransaction) {
                            return;
                        }
                        // Criar um Pai e Mãe para cada utilizador, e criar o associativo para cada um
                        if(ckPai.Checked &&
                            u.Filiacao != null &&
                            !string.IsNullOrEmpty(u.Filiacao.Pai)) {
                            // Inserir o Pai como visitante
                            Utilizador UserPai = new Utilizador(Sige3AppBase.Database);
                            // Inserir o novo pai com os campos predefinidos
                            VisitanteInsertResult Vir = UserPai.InsertVisitante(
                                u.Filiacao.Pai, "", "", "", DateTime.Now,
                                u.Filiacao.TelemovelPai, u.Filiacao.MoradaPai,
                                u.Filiacao.NIFPai, u.Filiacao.LocalidadePai,
                                u.Filiacao.PaiCodPostal, u.Filiacao.PaiCodPostal2,
                                u.Filiacao.EmailPai);
                            // Apenas se o pai foi inserido é associado como acompanhante
                            if(Vir.Ok) {
                                // Links the created visitor (acompanhante) to the current user
                                // (acompanhado).
                                AcessosAcompanhados assP = new AcessosAcompanhados(Sige3AppBase.Database);
                                assP.refUtilizadorAcompanhado = u.UtilizadorID;
                                assP.refUtilizadorAcompanhante = UserPai.UtilizadorID;
                                // buscar parentesco PAI, criar se não existir
                                long parentescoIdxP = Parentesco.GetByName("Pai");
                                // A result of 0 means no kinship with that name, so one is
                                // inserted and the id from Insert is used.
                                if(parentescoIdxP == 0) {
                                    Parentesco p = new Parentesco(Sige3AppBase.Database);
                                    p.Nome = "Pai";
                                    parentescoIdxP = p.Insert();
                                }
                                assP.refParentesco = parentescoIdxP;
                                // The link stays valid until the end of the current academic year.
                                assP.DataValidade = Sige3AppBase.AnoLectivo.Fim;
                                // Inserir o pai
                                if(assP.Insert() == 0) {
                                    MsgBox.Go(MsgTipo.Alerta,
                                        assP.ErrorMsg(), MsgBots.Ok);
                                }
                                // Nesta altura o pai já estã adicionado a lsita de acompanhantes não resta mais nada senão repetir para a mãe
                            }
                        }
                        // The mother follows the same rules as the father: her box must be ticked
                        // and her name must be non-empty in the filiation.
                        if(ckMae.Checked &&
                            u.Filiacao != null &&
                            !string.IsNullOrEmpty(u.Filiacao.Mae)) {
                            Utilizador UserMae = new Utilizador(Sige3AppBase.Database);
                            // Inserir o novo mãe com os campos predefinidos
                            VisitanteInsertResult Vim = UserMae.InsertVisitante(
                                u.Filiacao.Mae, "", "", "", DateTime.Now,
                                u.Filiacao.TelemovelMae, u.Filiacao.MoradaMae,
                                u.Filiacao.NIFMae, u.Filiacao.LocalidadeMae,
                                u.Filiacao.MaeCodPostal, u.Filiacao.MaeCodPostal2,
                                u.Filiacao.EmailMae);
                            // Apenas se a mãe foi inserida é associada como acompanhante
                            if(Vim.Ok) {
                                AcessosAcompanhados assM = new AcessosAcompanhados(Sige3AppBase.Database);
                                assM.refUtilizadorAcompanhado = u.UtilizadorID;
                                assM.refUtilizadorAcompanhante = UserMae.UtilizadorID;
                                // buscar parentesco MAE, criar se não existir
                                long parentescoIdxM = Parentesco.GetByName("Mãe");
                                if(parentescoIdxM == 0) {
                                    Parentesco p = new Parentesco(Sige3AppBase.Database);
                                    p.Nome = "Mãe";
                                    parentescoIdxM = p.Insert();
                                }
                                assM.refParentesco = parentescoIdxM;
                                assM.DataValidade = Sige3AppBase.AnoLectivo.Fim;
                                // Inserir a Mãe
                                if(assM.Insert() == 0) {
                                    MsgBox.Go(MsgTipo.Alerta,
                                        assM.ErrorMsg(), MsgBots.Ok);
                                }
                                // Nesta altura a mãe já estã adicionado a lista de acompanhantes
                            }
                        }

                        // The guardian is taken from the user's own EncEducacao field, not from
                        // the filiation, so a missing filiation does not block this branch.
                        if(ckEE.Checked &&
                            !string.IsNullOrEmpty(u.EncEducacao)) {
                            // Caso o Encarregado de educação estiver
                            // definido nos dados pessoais, adicionar a
                            // tabela de acompanhantes
                            // Caso o encadrregado de educação seja o pai ou a mãe então ignorar
                            if(u.Filiacao != null) {
                                // Compares names by exact string equality, without looking at the
                                // father or mother boxes. For example, EncEducacao "Ana Silva"
                                // equal to Mae "Ana Silva" creates no guardian visitor. The bar is
                                // advanced here because continue skips the increment at the end of
                                // the loop.
                                if(u.Filiacao.Pai == u.EncEducacao ||
                                    u.Filiacao.Mae == u.EncEducacao) {
                                    mioProgressBar1.Increment(1);
                                    MioApplicationBase.DoEvents();
                                    continue;
                                }
                            }

                            {
                                // The guardian visitor takes the user's own phone, address,
                                // locality, postcode and email, with an empty NIF, since the user
                                // record holds no separate guardian contact data.
                                Utilizador UserEEdu = new Utilizador(Sige3AppBase.Database);
                                VisitanteInsertResult Vie =
                                        UserEEdu.InsertVisitante(u.EncEducacao, "",
                                            "", "", DateTime.Now, u.Telemovel,
                                            u.Morada, "", u.Localidade,
                                            u.CodigoPostal,
                                            u.CodigoPostalExtencao, u.Email);
                                // Apenas se o encarregado de educação foi inserido é associado como acompanhante
                                if(Vie.Ok) {
                                    AcessosAcompanhados assEE = new AcessosAcompanhados(Sige3AppBase.Database);
                                    assEE.refUtilizadorAcompanhado = u.UtilizadorID;
                                    assEE.refUtilizadorAcompanhante = UserEEdu.UtilizadorID;
                                    // buscar parentesco Encarregado de Educação, criar se não existir
                                    long parentescoIdxEE = Parentesco.GetByName("Encarregado de Educação");
                                    if(parentescoIdxEE == 0) {
                                        Parentesco p = new Parentesco(Sige3AppBase.Database);
                                        p.Nome = "Encarregado de Educação";
                                        parentescoIdxEE = p.Insert();
                                    }
                                    assEE.refParentesco = parentescoIdxEE;
                                    assEE.DataValidade = Sige3AppBase.AnoLectivo.Fim;
                                    // Inserir o Encarregado de Educação
                                    if(assEE.Insert() == 0) {
                                        MsgBox.Go(MsgTipo.Alerta,
                                            assEE.ErrorMsg(), MsgBots.Ok);
                                    }
                                }
                                // Chegado a este ponto já estão adicionados o encarregado de educaçao ao utilizador de forma apropriada
                            }
                        }
                        // Exactly one step per user, so with 30 selected users the bar reaches its
                        // maximum of 30 when the loop ends.
                        mioProgressBar1.Increment(1);
                        MioApplicationBase.DoEvents();
                    }

                    // The commit happens only after every user is processed, so created visitors
                    // and links are stored all together or, on rollback, not at all.
                    Sige3AppBase.Database.CommitIfStartedByMe(true);
                    ongoingTransaction = false;
                } catch(Exception ex) {
                    // Any exception from any user rolls back the whole batch, including users
                    // already processed. The error is logged and an error message is shown.
                    ongoingTransaction = false;
                    MioApplicationBase.Log(ex);
                    Sige3AppBase.Database.RollbackIfStartedByMe(true);
                    MsgBox.ShowError(
                        Strings.MioResources.NaoFoiPossivelIniciarTransacao);
                }
                // Reached after a commit or after a caught exception, so the finish page appears
                // in both cases. The early return on cancel does not reach it.
                Wizard.Next();
            }
        }

        /// <summary>
        /// Back stays hidden so the batch cannot be run again by returning to the progress page.
        /// Next, hidden during the batch, is shown again.
        /// </summary>
        private void LastPage_ShowFromNext(object sender, EventArgs e) {
            Wizard.ButtonBack.Visible = false;
            Wizard.ButtonNext.Visible = true;
        }

        /// <summary>
        /// Releases the designer's component container, which owns the checkboxes created with it,
        /// before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer controls. Their initial texts are replaced in the constructor.
        /// </summary>
        private Forms.Wizard.MioWizard Wizard;
        private Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private Forms.Wizard.MioWizardPage EscolheUsersPage;
        private Forms.SIGE3.UserSelector UserSelector;
        private Forms.Wizard.MioWizardPage LastPage;
        private Forms.Common.MioLabel mioLabel1;
        private Forms.Wizard.MioWizardPage ProgressBarPage;
        private Forms.Common.MioProgressBar mioProgressBar1;
        private Forms.Wizard.MioWizardPage OpcoesPage;
        private Forms.NewForms.CommonControls.CCheckBox ckEE;
        private Forms.NewForms.CommonControls.CCheckBox ckMae;
        private Forms.NewForms.CommonControls.CCheckBox ckPai;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout. The header is docked on top and the wizard fills the rest. Only the
        /// progress and finish pages have ShowFromNext handlers, and cancel goes to
        /// Wizard_CloseFromCancel.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Wizard = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.EscolheUsersPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.UserSelector = new QuabeLor.Forms.SIGE3.UserSelector();
            this.LastPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.ProgressBarPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.OpcoesPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ckEE = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckMae = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckPai = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.Wizard.SuspendLayout();
            this.EscolheUsersPage.SuspendLayout();
            this.LastPage.SuspendLayout();
            this.ProgressBarPage.SuspendLayout();
            this.OpcoesPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // Wizard
            // 
            this.Wizard.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.BackVisible = true;
            this.Wizard.CanBack = true;
            this.Wizard.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.CommonHeader = this.mioWizardHeader1;
            this.Wizard.Controls.Add(this.EscolheUsersPage);
            this.Wizard.Controls.Add(this.OpcoesPage);
            this.Wizard.Controls.Add(this.LastPage);
            this.Wizard.Controls.Add(this.ProgressBarPage);
            this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard.FecharName = "Fechar";
            this.Wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wizard.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.Location = new System.Drawing.Point(0, 79);
            this.Wizard.Margin = new System.Windows.Forms.Padding(4);
            this.Wizard.Name = "Wizard";
            this.Wizard.Pages.AddRange(new Forms.Wizard.MioWizardPage[] {
            this.EscolheUsersPage,
            this.OpcoesPage,
            this.ProgressBarPage,
            this.LastPage});
            this.Wizard.PageTitleAsDescription = true;
            this.Wizard.Size = new System.Drawing.Size(708, 379);
            this.Wizard.TabIndex = 3;
            this.Wizard.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.Wizard_CloseFromCancel);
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
            this.mioWizardHeader1.Size = new System.Drawing.Size(708, 79);
            this.mioWizardHeader1.TabIndex = 2;
            this.mioWizardHeader1.Title = "Criar Acompanhantes";
            // 
            // EscolheUsersPage
            // 
            this.EscolheUsersPage.Controls.Add(this.UserSelector);
            this.EscolheUsersPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EscolheUsersPage.IsFinishPage = false;
            this.EscolheUsersPage.Location = new System.Drawing.Point(0, 0);
            this.EscolheUsersPage.Margin = new System.Windows.Forms.Padding(4);
            this.EscolheUsersPage.Name = "EscolheUsersPage";
            this.EscolheUsersPage.Size = new System.Drawing.Size(708, 321);
            this.EscolheUsersPage.TabIndex = 1;
            this.EscolheUsersPage.Title = null;
            // 
            // UserSelector
            // 
            this.UserSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserSelector.listaPermitida = null;
            this.UserSelector.Location = new System.Drawing.Point(0, 0);
            this.UserSelector.Margin = new System.Windows.Forms.Padding(4);
            this.UserSelector.Name = "UserSelector";
            this.UserSelector.Size = new System.Drawing.Size(708, 321);
            this.UserSelector.TabIndex = 0;
            // 
            // LastPage
            // 
            this.LastPage.Controls.Add(this.mioLabel1);
            this.LastPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LastPage.IsFinishPage = true;
            this.LastPage.Location = new System.Drawing.Point(0, 0);
            this.LastPage.Margin = new System.Windows.Forms.Padding(4);
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(708, 320);
            this.LastPage.TabIndex = 4;
            this.LastPage.Title = "Concluído";
            this.LastPage.ShowFromNext += new System.EventHandler(this.LastPage_ShowFromNext);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(232, 145);
            this.mioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(227, 57);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Concluído";
            // 
            // ProgressBarPage
            // 
            this.ProgressBarPage.Controls.Add(this.mioProgressBar1);
            this.ProgressBarPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBarPage.IsFinishPage = false;
            this.ProgressBarPage.Location = new System.Drawing.Point(0, 0);
            this.ProgressBarPage.Margin = new System.Windows.Forms.Padding(4);
            this.ProgressBarPage.Name = "ProgressBarPage";
            this.ProgressBarPage.Size = new System.Drawing.Size(708, 320);
            this.ProgressBarPage.TabIndex = 3;
            this.ProgressBarPage.Title = "A processar";
            this.ProgressBarPage.ShowFromNext += new System.EventHandler(this.ProgressBarPage_ShowFromNext);
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(31, 226);
            this.mioProgressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(633, 28);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // OpcoesPage
            // 
            this.OpcoesPage.Controls.Add(this.ckEE);
            this.OpcoesPage.Controls.Add(this.ckMae);
            this.OpcoesPage.Controls.Add(this.ckPai);
            this.OpcoesPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpcoesPage.IsFinishPage = false;
            this.OpcoesPage.Location = new System.Drawing.Point(0, 0);
            this.OpcoesPage.Margin = new System.Windows.Forms.Padding(4);
            this.OpcoesPage.Name = "OpcoesPage";
            this.OpcoesPage.Size = new System.Drawing.Size(708, 321);
            this.OpcoesPage.TabIndex = 2;
            this.OpcoesPage.Title = "Opções de Filiação";
            // 
            // ckEE
            // 
            this.ckEE.AutoSize = true;
            this.ckEE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckEE.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckEE.Location = new System.Drawing.Point(247, 186);
            this.ckEE.Margin = new System.Windows.Forms.Padding(4);
            this.ckEE.Name = "ckEE";
            this.ckEE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckEE.Size = new System.Drawing.Size(261, 28);
            this.ckEE.TabIndex = 12;
            this.ckEE.Text = "Encarregado de educação";
            this.ckEE.UseVisualStyleBackColor = true;
            // 
            // ckMae
            // 
            this.ckMae.AutoSize = true;
            this.ckMae.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckMae.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckMae.Location = new System.Drawing.Point(247, 124);
            this.ckMae.Margin = new System.Windows.Forms.Padding(4);
            this.ckMae.Name = "ckMae";
            this.ckMae.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckMae.Size = new System.Drawing.Size(69, 28);
            this.ckMae.TabIndex = 11;
            this.ckMae.Text = "Mãe";
            this.ckMae.UseVisualStyleBackColor = true;
            // 
            // ckPai
            // 
            this.ckPai.AutoSize = true;
            this.ckPai.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckPai.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPai.Location = new System.Drawing.Point(247, 58);
            this.ckPai.Margin = new System.Windows.Forms.Padding(4);
            this.ckPai.Name = "ckPai";
            this.ckPai.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckPai.Size = new System.Drawing.Size(59, 28);
            this.ckPai.TabIndex = 10;
            this.ckPai.Text = "Pai";
            this.ckPai.UseVisualStyleBackColor = true;
            // 
            // frmCriarAcompanhantes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 458);
            this.Controls.Add(this.Wizard);
            this.Controls.Add(this.mioWizardHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCriarAcompanhantes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multi-atribuição de PIN";
            this.Wizard.ResumeLayout(false);
            this.EscolheUsersPage.ResumeLayout(false);
            this.LastPage.ResumeLayout(false);
            this.LastPage.PerformLayout();
            this.ProgressBarPage.ResumeLayout(false);
            this.OpcoesPage.ResumeLayout(false);
            this.OpcoesPage.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
