/*
 * Asks how many fingers to enrol and which one is the alarm finger. Ok passes the user and both
 * values to frmRegistarBioF2.Run.
 */
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Strings;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes.Biomet_F2
{
	public partial class frmRegistoBioF2 : FormBase
	{
		public frmRegistoBioF2()
		{
			InitializeComponent();
			nmDedos.ValueChanged += nmAlarme_ValueChanged;

			mioLabel2.Text = MioResources.DedoAlarme_;
			mioLabel1.Text = MioResources.NumeroDedosRegistar_;
			botOk.Text = MioResources.Ok;
			botCancel.Text = MioResources.Cancel;
			this.Text = MioResources.RegistoBiometrico;

			// Raises both limits from 2 to 4, which is as many slots as frmRegistarBioF2's
			// template holds.
			if (Business.MioApplication.Params.NmaxRegistoBiometrico)
			{
				nmDedos.Maximum = 4;
				nmAlarme.Maximum = 4;
			}
		}

		/// <summary>
		/// Hooked to both numerics so the alarm finger stays within the finger count; e.g. lowering
		/// dedos from 2 to 1 pulls alarme down to 1.
		/// </summary>
		private void nmAlarme_ValueChanged(object sender, EventArgs e)
		{
			if (nmAlarme.Value > nmDedos.Value)
				nmAlarme.Value = nmDedos.Value;
		}

		private Utilizador _ut;
		public Utilizador Utilizador
		{
			get { return _ut; }
			set { _ut = value; }
		}

		static frmRegistoBioF2 form;
		internal static bool Run(ref Utilizador c)
		{
			if (c == null) return false;

			form = new frmRegistoBioF2();
			form.Utilizador = c;

			if (form.ShowDialog() == DialogResult.OK)
				return true;
			else
				return false;
		}

		private void botOk_Click(object sender, EventArgs e)
		{
			frmRegistarBioF2.Run(ref _ut, (int)nmDedos.Value, (int)nmAlarme.Value);
		}
	}
}
