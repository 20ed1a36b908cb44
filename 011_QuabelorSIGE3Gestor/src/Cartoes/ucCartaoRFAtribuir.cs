/*
 * Control shown while waiting for an RF card on the reader, with the card number and user name
 * pushed in by its owning frmCartaoRFAtribuir through write-only properties. Outside design mode,
 * a 10 ms timer bounces the progress bar as a busy indicator. Cancel stops the timer and calls
 * Exit on Parent, so Parent must be set first. The hidden Seguinte button, shown via
 * SetNextComand, clears the parent's Serial.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.Common;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;

using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
	public partial class ucCartaoRFAtribuir : UserControl
	{
		frmCartaoRFAtribuir _parent=null;
		public ucCartaoRFAtribuir()
		{
			InitializeComponent();
			InitButtons();
			lUtilizador.Text="";
			InitProgressTimer();
			miobtSeguinte.Text=QuabeLor.Strings.MioResources.Seguinte;
			btnCancel.Text=QuabeLor.Strings.MioResources.CancelarProcesso;
			lUtilizador.Text=QuabeLor.Strings.MioResources.Utilizador;
			mioLabel3.Text=QuabeLor.Strings.MioResources.Utilizador+":";
			mioLabel2.Text=QuabeLor.Strings.MioResources.Cartao+":";
			mioLabel4.Text=QuabeLor.Strings.MioResources.PassarCartaoRFLeitor;
		}
		
		void miobtSeguinte_Click(object sender, EventArgs e)
		{
			if(_parent!=null)
				_parent.Serial="";
		}
		
		public string CardNumber
		{
			set
			{
				lCardNumber.Text=value;
			}
		}
		
		public string UtilizadorNome
		{
			set
			{
				lUtilizador.Text=value;
			}
		}
		
			public bool SetNextComand
				{
				set
				{
					miobtSeguinte.Visible=value;
				}
			}
			
		public frmCartaoRFAtribuir Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent=value;
			}
		}

		private void InitButtons()
		{
			btnCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");
			
			miobtSeguinte.Click += new EventHandler(miobtSeguinte_Click);
			miobtSeguinte.Icone = QuabeLor.Resources.Resources.GetIcon("Right");

		}
		
		public void InitProgressTimer()
		{
			// The null check means later calls never start a second timer.
			if (_timer == null)
			{
				pb1.Maximum = 50;
			
				if(!MioEnv.InDesignMode)
				{
					_timer = new Timer();
					_timer.Interval = 10;
					_timer.Tick += new EventHandler(_timer_Tick);
					_timer.Start();
				}
			}
		}
			
		bool _timerState;
		Timer _timer;
		void _timer_Tick(object sender, EventArgs e)
		{
			// The value starts at 0 and 50 is a multiple of 2, so it lands exactly on 50 and on 0.
			// The equality tests then flip the direction each time: 0, 2, …, 50, 48, …, 0.
			pb1.Value += _timerState ? -2 : 2;
			if (pb1.Value == pb1.Maximum)
				_timerState = true;
			else if ( pb1.Value == 0)
				_timerState = false;
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			StopTimer();
			Parent.Exit();
		}

		internal void StopTimer(){
			if (_timer != null)
				_timer.Stop();
		}
	}
}
