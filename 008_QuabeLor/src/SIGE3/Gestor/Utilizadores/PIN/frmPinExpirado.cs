/*
 * Makes a user set a new PIN or web-access code in a modal dialog that refuses to close until
 * something is saved. The constructor limits both boxes to the configured digit count and shows
 * the delete button only when parameters allow it. OK checks length and match, for a PIN also that
 * it is all digits, then stores a salted SHA-256 hash on the Utilizador and saves it, while Delete
 * clears the value and saves. Both handlers set close, which OnClosing needs before the form may
 * close.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Utils;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    public partial class frmPinExpirado : Form
    {
        private GestaoPinTipos _tipo;
        private Utilizador _ut;
        /// <summary>
        /// Stays false until a handler has called UpdateOrInsert; while false every close request
        /// is cancelled.
        /// </summary>
        private bool close = false;

        public frmPinExpirado(GestaoPinTipos tipo, Utilizador ut)
        {
            InitializeComponent();
            _ut = ut;
            _tipo = tipo;
            btnApagar.Visible = MioApplication.Params.PodeApagarPin;
            btnApagar.Text = MioResources.Apagar;
            btnOk.Text = MioResources.Ok;
            this.Text = MioResources.GestaoDePins + " - " + EnumT.ToString(tipo) + " (" + MioApplication.Params.NumeroAlgarismosPin.ToString() + " " + MioResources.Digitos + ") ";
            tPinDepois.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
            tPinRepeticao.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
        }

        /// <summary>
        /// Cancels closing, including the title-bar button and the OK button's dialog result, while
        /// close is false, so after a rejected entry the dialog stays open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!close)
                e.Cancel = true;
            base.OnClosing(e);
        }

        public static void Run(GestaoPinTipos tipo, Utilizador ut)
        {
            frmPinExpirado form = new frmPinExpirado(tipo, ut);
            form.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both types need the exact length: with 4 configured digits, "123" fails here.
            if (MioApplication.Params.NumeroAlgarismosPin != tPinDepois.Text.Length)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Numero_de_algarismos_do_pin, MsgBots.Ok);
            }
            else
            {
                switch (_tipo)
                {
                    case GestaoPinTipos.Pin:
                        if (tPinDepois.Text != tPinRepeticao.Text)
                        {
                            MessageBox.Show(MioResources.PINIncorrecto);
                            return;
                        }
                        // Built from the digit count: with 4 the pattern is ^\d{4}$, so "1234"
                        // passes and "12a4" fails; only the Pin type gets this digit check.
                        Regex regex = new Regex("^\\d{" + MioApplication.Params.NumeroAlgarismosPin + "}$");
                        if (!regex.IsMatch(tPinDepois.Text))
                        {
                            MsgBox.Go(MsgTipo.Erro, MioResources.PinInvalido, MsgBots.Ok);
                            return;
                        }
                        _ut.DataAlteracaoPin = Sige3AppBase.Now;
                        // Hashed with the user's existing salt; no salt is created in this dialog.
                        _ut.Pin = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
                        break;
                    case GestaoPinTipos.AcessoWeb:
                        if (tPinDepois.Text != tPinRepeticao.Text)
                        {
                            MessageBox.Show(MioResources.PINIncorrecto);
                            return;
                        }
                        _ut.DataAlteracaoPin = Sige3AppBase.Now;
                        _ut.AcesoWeb = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
                        break;
                }
                _ut.UpdateOrInsert();
                close = true;
            }
        }

        private void btnApagar_Click(object sender, EventArgs e)
        {
            switch (_tipo)
            {
                case GestaoPinTipos.Pin:
                    _ut.Pin = "";
                    break;
                case GestaoPinTipos.AcessoWeb:
                    _ut.AcesoWeb = "";
                    break;
            }
            // The change date is stamped even when clearing; Close is then called directly because
            // this button sets no dialog result.
            _ut.DataAlteracaoPin = Sige3AppBase.Now;
            _ut.UpdateOrInsert();
            close = true;
            Close();
        }
    }
}
