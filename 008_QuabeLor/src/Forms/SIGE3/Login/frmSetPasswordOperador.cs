/*
 * Lets an operator user change their own password in a modal dialog. The constructor rejects null
 * and non-operator users, builds the controls and disables OK until all three boxes have text, and
 * every TextChanged re-runs that rule through CheckButtonValidity and CanFinishDialog. On OK the
 * old password is checked with MioApplication.Login, and the new one is validated, salted, hashed
 * with SHA-256 and saved on the Utilizador.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Utils;
using QuabeLor.Business;
using QuabeLor.Business.Config.Operadores;
using BusinessLayer.ViewModels;

namespace QuabeLor.Forms.SIGE3.Login
{
    public partial class frmSetPasswordOperador : FormBase
    {
        /// <summary>
        /// Utilizador a ser alterado.
        /// </summary>
        public Utilizador Utilizador
        {
            get { return bs; }
            set { bs = value; }
        }
        /// <summary>
        /// Internamente já existe algum tipo de verificação de utilizador:
        /// 1) se é operador do sige3;
        /// </summary>
        public frmSetPasswordOperador(Operador ut) : this(ut.Utilizador)
        { }

        /// <summary>
        /// Backing field of Utilizador; it is set in the constructor, and btnOk_Click changes and
        /// saves that same object.
        /// </summary>
        Utilizador bs = null;

        /// <summary>
        /// Internamente já existe algum tipo de verificação de utilizador:
        /// 1) se é operador do sige3;
        /// </summary>
        public frmSetPasswordOperador(Utilizador ut)
        {
            if (ut == null)
                throw new NullReferenceException("ut");

            if (!ut.IsOperador())
                throw new NotSupportedException("frmSetPasswordOperador is only available to operator users!");

            Utilizador = ut;

            // Runs only after the user checks pass, so an unsupported user never gets controls
            // built; CheckButtonValidity must come after it because it reads the text boxes and
            // btnOk.
            InitializeComponent();

            CheckButtonValidity();

            InitTranslation();
        }

        void InitTranslation()
        {
            this.Text = MioResources.AlteracaoDePassword;
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // Repeats the enable rule so the handler never goes on with an empty box.
            if (!CanFinishDialog())
                return;

            // Checks run in order: the old password must log in, the two new entries must match,
            // the new one must differ from the old, then it must pass the complexity rule; the
            // first failure shows one error and leaves the dialog open for correction.
            if (MioApplication.Login(Utilizador, txtPassAntiga.Text, false))
            {
                if (txtPassNova.Text != txtPassNova2.Text)
                {
                    MsgBox.ShowError(MioResources.APasswordEARepeticaoNaoCoincidem);
                }
                else if (txtPassNova.Text == txtPassAntiga.Text)
                {
                    MsgBox.ShowError(MioResources.NovaPasswordNaoIgualVelhaPassword);
                }
                else
                {
                    bool mensagem =
                        Validacao.CheckPassComplexityNormalUser(txtPassNova.Text);
                    if (!(mensagem))
                    {
                        MsgBox.Go(MsgTipo.Erro, MioResources.PasswordNotValidNomalUser, MsgBots.Ok);
                    }
                    else
                    {
                        // A salt is made only when none is stored, so an existing salt is kept and
                        // the stored value is SHA-256 of the new password with that salt.
                        if (string.IsNullOrEmpty(Utilizador.Salt))
                        {
                            Utilizador.Salt = Validacao.GenerateSalt();
                        }

                        Utilizador.Password = Validacao.CalculateSha256(txtPassNova.Text, Utilizador.Salt);
                        Utilizador.DataAlteracaoPassword = Sige3AppBase.Now;

                        var foo = Utilizador.UpdateOrInsert();

                        // A count above zero is taken as saved and is logged; either way the
                        // dialog then closes.
                        if (foo > 0)
                        {
                            RegistoAcessoInformacaoHelper.Log("Alteração de password do operador:", "Update", "corOperador");
                            MsgBox.ShowInfo(MioResources.Password_atualizada_com_sucesso);
                        }
                        else
                        {
                            MsgBox.ShowError(MioResources.NaoFoiPossivelAlterarPasswordAgora);
                        }
                        Close();
                    }

                }
            }
            else
            {
                MsgBox.ShowError(MioResources.PasswordInvalida);
            }
        }

        private void TextBoxes_CheckButton(object sender, EventArgs e)
        {
            CheckButtonValidity();
        }

        private void CheckButtonValidity()
        {
            btnOk.Enabled = CanFinishDialog();
        }

        private bool CanFinishDialog()
        {
            // True only when all three boxes are non-empty; old and new filled but the repeat
            // empty gives false, so OK stays disabled.
            return (!String.IsNullOrEmpty(txtPassAntiga.Text) && !String.IsNullOrEmpty(txtPassNova.Text) && !String.IsNullOrEmpty(txtPassNova2.Text));
        }

        public static DialogResult Run(Utilizador ut)
        {
            return new frmSetPasswordOperador(ut).ShowDialog();
        }
    }
}
