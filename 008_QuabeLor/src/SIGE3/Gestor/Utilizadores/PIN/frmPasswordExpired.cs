/*
 * Shows a modal dialog that makes a user replace an expired password. Run builds the form for a
 * given user and blocks until the dialog ends. The OK handler checks the old password, the
 * repeated entry and a complexity rule chosen by whether the user is an operator. It then stores a
 * fresh salt and salted SHA-256 hash and saves the user. A flag set only after a successful save
 * lets the window close, and until then every close attempt is cancelled.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    public partial class frmPasswordExpired : Form
    {
        public frmPasswordExpired(Utilizador ut)
        {
            InitializeComponent();
            _ut = ut;
            btnOk.Text = CalteviaResources.Ok;
            this.Text = CalteviaResources.AlteracaoDePassword;
        }

        public static DialogResult Run(Utilizador ut)
        {
            frmPasswordExpired frm = new frmPasswordExpired(ut);
            return frm.ShowDialog();
        }

        private bool PasswordChanged = false;
        private Utilizador _ut;
        private void btnOk_Click(object sender, EventArgs e)
        {
            if ((Validacao.CalculateSha256(txtPasswordAntiga.Text, _ut.Salt) != _ut.Password) && txtPasswordAntiga.Text != _ut.Password)
            {
                MessageBox.Show(CalteviaResources.PasswordAntigaErrada);
                return;
            }
           

            // The new password and its repetition must match exactly before complexity is checked.
            if (tPinDepois.Text != tPinRepeticao.Text)
            {
                MessageBox.Show(CalteviaResources.APasswordEARepeticaoNaoCoincidem);
                return;
            }

            bool check = false;
            // Operators are held to the admin complexity rule and everyone else to the normal-user
            // rule.
            if (_ut.IsOperador() == true)
                check = Validacao.CheckPassComplexityAdmin(tPinDepois.Text);
            else
                check = Validacao.CheckPassComplexityNormalUser(tPinDepois.Text);

            if (check == false)
            {
                if (_ut.IsOperador() == true)
                    MsgBox.Go(MsgTipo.Erro, CalteviaResources.PasswordNotValidAdmin, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Erro, CalteviaResources.PasswordNotValidNomalUser, MsgBots.Ok);
            }

            if (check == true)
            {
                // A new salt is generated on each change, so the stored hash differs even when a
                // password is reused.
                _ut.Salt = Validacao.GenerateSalt();
                _ut.Password = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
                _ut.DataAlteracaoPassword = QuabeLor.Sige3.Business.Sige3AppBase.Now;
                long ret = _ut.UpdateOrInsert();

                // A positive return from UpdateOrInsert counts as saved; otherwise PasswordChanged
                // stays false and the dialog still cannot be closed.
                if (ret > 0)
                {
                    PasswordChanged = true;
                    string info = _ut.IsOperador() ? "Alteração de password do operador:" : "Alteração de password do utilizador:";

                    global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.Log(info, "Update", "corOperador");

                    this.Hide();
                    MsgBox.Go(MsgTipo.Informacao, CalteviaResources.Password_atualizada_com_sucesso, MsgBots.Ok);
                }
                else
                    MsgBox.Go(MsgTipo.Erro, CalteviaResources.NaoFoiPossivelAlterarPasswordAgora, MsgBots.Ok);
            }
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is refused until a save has succeeded.
            e.Cancel = !PasswordChanged;
            base.OnClosing(e);
        }

        private void frmPasswordExpired_Load(object sender, EventArgs e)
        {

        }
    }
}
