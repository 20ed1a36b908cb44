/*
 * Sets a password in one of two modes chosen by the constructor. With a Utilizador, the
 * normal-user complexity rule applies; with no user, the admin rule applies and the value is kept
 * in the configuration parameter with key MIOSA. The Ok handler checks the repetition and
 * complexity, writes a SHA-256 hash into the user record or that parameter, sets PasswordChanged
 * and closes with DialogResult.OK. OnClosing cancels every earlier close, so only a successful
 * save ends the dialog.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    public partial class frmPasswordSet : Form
    {

        public frmPasswordSet(Utilizador ut)
        {
            InitializeComponent();
            _ut = ut;
            btnOk.Text = CalteviaResources.Ok;
            this.Text = CalteviaResources.AlteracaoDePassword;
            // The label text holds a {X} placeholder, which user mode fills with 9 and the admin
            // constructor below fills with 13.
            cLabel4.Text = cLabel4.Text.Replace("{X}", "9");
            this.Admin = false;
        }

        public frmPasswordSet()
        {
            InitializeComponent();
            btnOk.Text = CalteviaResources.Ok;
            this.Text = CalteviaResources.AlteracaoDePassword;
            cLabel4.Text = cLabel4.Text.Replace("{X}", "13");
            this.Admin = true;
        }

        public static DialogResult Run(Utilizador ut)
        {
            frmPasswordSet frm = new frmPasswordSet(ut);
            return frm.ShowDialog();
        }
        public static DialogResult RunAdmin()
        {
            frmPasswordSet frm = new frmPasswordSet();
            return frm.ShowDialog();
        }
        private Utilizador _ut;
        /// <summary>
        /// Picks both the complexity rule and, when no user is held, the configuration-parameter
        /// branch of the Ok handler.
        /// </summary>
        private bool Admin = false;
        private bool PasswordChanged = false;
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (tPinDepois.Text != tPinRepeticao.Text)
            {
                MessageBox.Show(CalteviaResources.APasswordEARepeticaoNaoCoincidem);
                return;
            }

            bool check = false;
            if (Admin == false)
                check = Validacao.CheckPassComplexityNormalUser(tPinDepois.Text);
            else
                check = Validacao.CheckPassComplexityAdmin(tPinDepois.Text);

            // Every failed check returns early. The close still triggered by the Ok button's
            // DialogResult is cancelled by OnClosing, so the form stays open for another try.
            if (check == false)
            {
                if (Admin == true)
                    MsgBox.Go(MsgTipo.Erro, CalteviaResources.PasswordNotValidAdmin, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Erro, CalteviaResources.PasswordNotValidNomalUser, MsgBots.Ok);

                return;
            }


            if (_ut != null)
            {
                //gerar salt
                if (string.IsNullOrEmpty(_ut.Salt))
                {
                    // A salt the user already has is kept and reused; only a user with none gets a
                    // new one before hashing.
                    _ut.Salt = Validacao.GenerateSalt();
                }

                _ut.Password = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
                _ut.DataAlteracaoPassword = Sige3AppBase.Now;
                long ret = _ut.UpdateOrInsert();

                if (ret > 0)
                {
                    PasswordChanged = true;
                    string info = _ut.IsOperador() ? "Alteração de password do operador:" : "Alteração de password do utilizador:";

                    global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.Log(info, "Update", "corOperador");
                    // Setting DialogResult on the modal form ends ShowDialog, and Run hands this
                    // value to its caller.
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                if (Admin == true)
                {
                    ConfigParam _cpOperador = ConfigParamList.GetByChave("MIOSA");

                    // The parameter is created on first use, so the same UpdateOrInsert call
                    // either inserts it or updates it.
                    if (_cpOperador == null)
                    {
                        _cpOperador = new ConfigParam(Sige3AppBase.Database);
                        _cpOperador.Chave = "MIOSA";
                    }

                    _cpOperador.Valor = Validacao.CalculateSha256(tPinDepois.Text, "");

                    _cpOperador.UpdateOrInsert();
                    
                    PasswordChanged = true;
                    DialogResult = DialogResult.OK;
                }

            }



        }


        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = !PasswordChanged;
            base.OnClosing(e);
        }

        private void frmPasswordExpired_Load(object sender, EventArgs e)
        {

        }
    }
}
