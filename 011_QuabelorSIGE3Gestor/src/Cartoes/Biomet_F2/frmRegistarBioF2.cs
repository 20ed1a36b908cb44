/*
 * Runs fingerprint enrolment for one user. Run opens the dialog and hooks card-reader events;
 * cardreaded passes each event to the UI thread, where LerSerial handles it. LerSerial takes two
 * reads per finger, checks that each pair matches and copies reads into template in 48*8-byte
 * slots. When all reads are in, it saves the template on the user, checks it against other users'
 * fingerprints and closes with OK or Cancel. The fields index, dedo, factorcorrecao and
 * tempprovisorio carry state from one read to the next and are reset together when a pair fails to
 * match.
 */
using QuabeLor.Applications;
using QuabeLor.Applications.Hard;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Cartoes.Biomet_F2
{
	public partial class frmRegistarBioF2 : FormBase
	{
		/// <summary>
		/// Holds the first read of a finger pair while NmaxRegistoBiometrico is on; null means the
		/// next read starts a new pair.
		/// </summary>
		byte[] tempprovisorio = null;
		/// <summary>
		/// Room for four 48*8-byte slots; each stored read goes to slot index + factorcorrecao.
		/// </summary>
		byte[] template = null;
		/// <summary>
		/// The first read of the finger being enrolled, which its second read is compared with.
		/// </summary>
		byte[] compara = new byte[48 * 8];

		/// <summary>
		/// Count of reads accepted so far; an even value means the next read is a finger's first,
		/// an odd value its second.
		/// </summary>
		int index = 0;
		/// <summary>
		/// 1-based number of the finger being read, shown in the prompt.
		/// </summary>
		int dedo = 1;
		int numerodedos = 0;
		/// <summary>
		/// Quality of the pair's first read; the second read replaces it only if its quality is
		/// higher.
		/// </summary>
		int qualidade = 0;
		/// <summary>
		/// Goes down by one on each second read in NmaxRegistoBiometrico mode, so both reads of a
		/// finger aim at the same slot; e.g. index 1 with factor -1 writes slot 0.
		/// </summary>
		int factorcorrecao = 0;
		
		/// <summary>
		/// Set when the second read is not better than the first, which then stays in its slot.
		/// </summary>
		bool ignorartemplate = false;
		/// <summary>
		/// Drops reads that arrive while another is still being handled.
		/// </summary>
		bool _emprocessamento = false;

		public frmRegistarBioF2()
		{
			InitializeComponent();

			lbInfo.Text = MioResources.Coloque_o + " " + dedo.ToString() + "º " + MioResources.DedoNoLeitor;

			template = new byte[48 * 32];

			this.DialogResult = DialogResult.No;

			mioLabel1.Text = MioResources.Qualidade;

			lbInfo.Text = MioResources.ColoquePrimeiroDedoLeitor;
			botCancel.Text = MioResources.Cancel;
			this.Text = MioResources.RegistoBiometrico;
		}

		/// <summary>
		/// Reader events can come from outside the UI thread, so handling goes through
		/// MioApplicationBase.Invoke.
		/// </summary>
		private void cardreaded(object sender, object card)
		{
			MioApplicationBase.Invoke(new LerSerail1(LerSerial), new object[] { sender, card });
		}

		private void LerSerial(object sender, object card)
		{
			ignorartemplate = false;

			if (this.DialogResult == DialogResult.OK) return;

			if (_emprocessamento) return;

			_emprocessamento = true;

			if (((Periferico)sender).Tipo == HardwareTipos.Biomet_F2 || ((Periferico)sender).Tipo == HardwareTipos.Biomet_F3)
			{
				pbFoto.Image = ((Card)card).Imagem;
				lbInfoQualidade.Text = ((Card)card).Qualidade + " (" + ((Card)card).QualidadeFinger + ")";

				if (MioApplication.Params.NmaxRegistoBiometrico)
				{
					// With NmaxRegistoBiometrico only the better of a finger's two reads is kept,
					// one slot per finger.
					if (tempprovisorio == null)
					{
						tempprovisorio = new byte[48 * 8];
						Array.Copy(((Card)card).BioSerial, 0, tempprovisorio, 0, 48 * 8);
						qualidade = ((Card)card).Qualidade;
					}
					else
					{
						factorcorrecao--;

						if (((Card)card).Qualidade <= qualidade)
						{
							ignorartemplate = true;
						}

						// On the last read of an odd finger count both reads are kept, so the slot
						// count ends even; e.g. 3 fingers, index 5: factor goes from -2 to -3,
						// back to -2, and the read fills slot 3.
						if (numerodedos % 2 != 0 && index + 1 == numerodedos * 2)
						{
							factorcorrecao++;
							ignorartemplate = false;
						}

						tempprovisorio = null;
					}
				}

				if (!ignorartemplate)
					Array.Copy(((Card)card).BioSerial, 0, template, (index + factorcorrecao) * 48 * 8, 48 * 8);

				// An odd index is the second read, which must match the first; a mismatch restarts
				// at finger 1 with an empty template.
				if (index % 2 != 0)
				{
					if (!((Periferico)sender).CompareFingerPrint(compara, ((Card)card).BioSerial))
					{
						MsgBox.Go(MsgTipo.Erro, MioResources.AsImpressoesNaoCoincidem, MsgBots.Ok);

						dedo = 1;
						lbInfo.Text = MioResources.Coloque_o + " " + dedo.ToString() + "º " + MioResources.DedoNoLeitor;

						template = new byte[48 * 32];
						index = 0;
						factorcorrecao = 0;
						tempprovisorio = null;

						_emprocessamento = false;

						return;
					}
				}
				else
				{
					Array.Copy(((Card)card).BioSerial, 0, compara, 0, 48 * 8);
				}

				index++;

				if (index >= numerodedos * 2)
				{
					_ut.FingerPrint = template;
					
					if (MioApplication.Params.NmaxRegistoBiometrico)
					{
						// Rounds up to even so the count is given in pairs of slots; e.g. 3
						// fingers fill 4 slots and give 2.
						while (numerodedos % 2 != 0)
						{
							numerodedos++;
						}
						
						_ut.FingerPrintNumber = numerodedos / 2;
						_ut.MudaTemplate(true, false);
					}
					else
					{
						// Without the option every read has its own slot, and dedo equals
						// numerodedos at this point.
						_ut.FingerPrintNumber = dedo;
					}
					
					// ExisteFPI gives the id of a user who already holds this fingerprint;
					// replacing saves this user and clears that user's fingerprint.
					long userid = Sige3AppBase.ExisteFPI(_ut.FingerPrint, _ut.FingerPrintNumber, (Periferico)sender);
					
					if (_ut.UtilizadorID != userid && userid > 0)
					{
						if (MsgBox.Go(MsgTipo.Erro2, MioResources.Erro + " " + MioResources.Impressao_ja_registada + " " + MioResources.Deseja_substituir_, MsgBots.Yes | MsgBots.No) == DialogResult.Yes)
						{
							_ut.Update();
							Sige3AppBase.FPIS = null;

							Utilizador.ClearFPI(userid);
							this.DialogResult = DialogResult.OK;

						}
						else
							this.DialogResult = DialogResult.Cancel;
					}
					else
					{
						_ut.Update();
						MsgBox.Go(MsgTipo.Erro2, MioResources.Sucesso + " " + MioResources.Registo_efetuado_com_sucesso, MsgBots.Ok);

						Sige3AppBase.FPIS = null;

						this.DialogResult = DialogResult.OK;
					}
					this.Close();
				}
				else
				{
					// An even index after the increment means the next finger; an odd one means
					// the same finger again.
					int resto;
					Math.DivRem(index, 2, out resto);
					if (resto == 0)
					{
						dedo++;
						lbInfo.Text = MioResources.Coloque_o + " " + dedo.ToString() + "º " + MioResources.DedoNoLeitor;
					}
					else
					{
						lbInfo.Text = MioResources.Coloque_o + " " + dedo.ToString() + "º " + MioResources.DedoNoLeitorNovamente;
					}

					MsgBox.Go(MsgTipo.Info, MioResources.RetireODedo, MsgBots.Ok);
				}
			}

			_emprocessamento = false;
		}

		private Utilizador _ut;
		public Utilizador Utilizador
		{
			get { return _ut; }
			set { _ut = value; }
		}

		static frmRegistarBioF2 form;

		/// <summary>
		/// Connects the reader handler before showing the dialog and disconnects it after either
		/// outcome; returns true only when the dialog ends with OK. dedos sets how many fingers are
		/// read.
		/// </summary>
		internal static bool Run(ref Utilizador c, int dedos, int alarme)
		{
			if (c == null) return false;

			form = new frmRegistarBioF2();

			MioApplicationBase.Hardware.CardReaders.Connect(new CardReaders.EventConnect(form.cardreaded));

			form.numerodedos = dedos;
			form.Utilizador = c;

			if (form.ShowDialog() == DialogResult.OK)
			{
				MioApplicationBase.Hardware.CardReaders.Disconnect(new CardReaders.EventConnect(form.cardreaded));
				
				return true;
			}
			else
			{
				MioApplicationBase.Hardware.CardReaders.Disconnect(new CardReaders.EventConnect(form.cardreaded));
				
				return false;
			}
		}


		/// <summary>
		/// Matches LerSerial's signature for the Invoke call.
		/// </summary>
		private delegate void LerSerail1(object sender, object card);
	}

}
