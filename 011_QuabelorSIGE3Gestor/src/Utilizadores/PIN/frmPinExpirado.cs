/*
 * Dialog for setting or clearing a user's PIN; the GestaoPinTipos value chooses which one: the
 * portal PIN (Pin) or the guardian PIN (AcesoWeb). The constructor sets the captions and limits
 * both boxes to the configured digit count, and Run shows the dialog modally. Ok validates the
 * entry, stores its salted SHA-256 hash with a change date and saves the user. Apagar blanks the
 * chosen field and saves.
 */
using System;
using System.Windows.Forms;
using QuabeLor.SIGE3.Common.Enumeradores.Security;
using QuabeLor.SIGE3.Common.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Utils;
using System.Text.RegularExpressions;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    public partial class frmPinExpirado : Form
    {
        /// <summary>
        /// Selects which of the user's PIN fields and change dates the buttons act on.
        /// </summary>
        private GestaoPinTipos _tipo;
        private Utilizador _ut;

        public frmPinExpirado(GestaoPinTipos tipo, Utilizador ut)
		{
			InitializeComponent();
			_ut = ut;
			_tipo = tipo;

			btnApagar.Visible = MioApplication.Params.PodeApagarPin;
			btnApagar.Text = MioResources.Apagar;
			btnApagar.Icone = QuabeLor.Resources.Resources.GetIcon("delete");
			btnApagar.TextImageRelation = TextImageRelation.ImageBeforeText;

			btnOk.Text = MioResources.Ok;
			btnCancel.Text = MioResources.Cancel;

			Text = MioResources.GestaoDePins + " - " + EnumT.ToString(tipo) + " (" + MioApplication.Params.NumeroAlgarismosPin + " " + MioResources.Digitos + ") ";

			// Typing is capped at the configured length, so the length check in Ok only rejects
			// entries that are too short, e.g. "123" when four digits are required.
			tPinDepois.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
			tPinRepeticao.MaxLength = MioApplication.Params.NumeroAlgarismosPin;
        }

        public static void Run(GestaoPinTipos tipo, Utilizador ut)
        {
            var o = new frmPinExpirado(tipo, ut);
            o.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the first box is length-checked; the repetition is compared to it afterwards.
            if (MioApplication.Params.NumeroAlgarismosPin != tPinDepois.Text.Length)
            {
                MsgBox.Go(MsgTipo.Advertencia, MioResources.Numero_de_algarismos_do_pin, MsgBots.Ok);
                return;
            }

			switch (_tipo)
			{
				case GestaoPinTipos.AlterarPinPortal:
					if (tPinDepois.Text != tPinRepeticao.Text)
					{
						MessageBox.Show(MioResources.PINIncorrecto);
						return;
					}

					var pin = tPinDepois.Text;
					// With four digits this builds ^\d{4}$, which rejects input such as "12a4".
					var regex = new Regex("^\\d{" + MioApplication.Params.NumeroAlgarismosPin + "}$");           
					
					if (!regex.IsMatch(pin))
					{
						MsgBox.Go(MsgTipo.Advertencia, MioResources.PinInvalido, MsgBots.Ok);
						return;
					}

					_ut.DataAlteracaoPin = Sige3AppBase.Now;
					// Only the salted hash is stored, never the typed PIN.
					_ut.Pin = Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
					break;

				case GestaoPinTipos.AlterarPinEncarregado:
                    if (tPinDepois.Text != tPinRepeticao.Text)
                    {
                        MessageBox.Show(MioResources.PINIncorrecto);
                        return;
                    }
					_ut.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
					_ut.AcesoWeb= Validacao.CalculateSha256(tPinDepois.Text, _ut.Salt);
					break;
			}
			// The save runs for any _tipo, including values that neither case handles.
			_ut.UpdateOrInsert();
			DialogResult = DialogResult.OK;
		}

		private void btnApagar_Click(object sender, EventArgs e)
		{
			switch (_tipo)
			{
				case GestaoPinTipos.AlterarPinPortal:
					_ut.Pin = "";
					_ut.DataAlteracaoPin = Sige3AppBase.Now;
					break;

				case GestaoPinTipos.AlterarPinEncarregado:
					_ut.AcesoWeb = "";
					_ut.DataAlteracaoPinEncarregado = Sige3AppBase.Now;
					break;
			}
			// The designer gives this button DialogResult.OK, so the dialog closes after the save.
			_ut.UpdateOrInsert();
		}
	}
}
