/*
 * Records an absence for a user, either over a range of days or within one day's hours, as pairs
 * of manual clock records. Save walks each calendar day from the start date to the end date and
 * looks up the user's group schedules. On each day that one of them marks as working, it inserts
 * an exit record at the start time, then an entry record at the end time. Each insert is followed
 * by an absence movement for the chosen reason. The two radio buttons switch modes by enabling
 * either the end-time picker or the end-date picker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.TempoIO;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using MioApplication = QuabeLor.Business.MioApplication;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
	public class ivFaltas : ItemViewer
	{
		public QuabeLor.Business.Utilizadores.Utilizador ut;

		private CGroupBox cGroupBox2;
		private CGroupBox grbxFim;
		private CDateTime dtpFim;
		private CGroupBox cGroupBox3;
		private CDateTime dtpInicio;
		private CGroupBox cGroupBox5;
		private CGroupBox cGroupBox6;
		private CTextBox cTextBox1;
		private CDateTime dtpHoraFim;
		private CDateTime dtpHoraInicio;
		private CLabel cLabel1;
		private CLabel cLabel2;
		private CLabel cLabel4;
		private CLabel cLabel3;
		private CGroupBox cGroupBox1;
		private CRadioButton rdbtnHoras;
		private CRadioButton rdbtnDias;
		private CComboBoxSpeed cMotivo;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The resource texts replace the designer's label texts. The initial enabled states match
		/// the designer default, where Dias is checked.
		/// </summary>
		public  ivFaltas()
		{
			InitializeComponent();

			Title = MioResources.Marcacao + " de " + MioResources.Faltas;
			cLabel1.Text = MioResources.HoraInicio + ":";
			cLabel2.Text = MioResources.HoraFim + ":";
			cLabel3.Text = MioResources.DataInicio + ":";
			cLabel4.Text = MioResources.DataFim + ":";

			Load += ivFaltas_Load;

			dtpHoraFim.Enabled = false;
			dtpFim.Enabled = true;
		}
		private void ivFaltas_Load(object sender, EventArgs e)
		{
			// Binds the reason combo to the current Item's refRelogioMotivo. Save reads the user's
			// choice back from that property for both records of every day.
			cMotivo.Bind<RelogioMotivoList, lvRelogioMotivo>(Item, "refRelogioMotivo");
		}

		/// <summary>
		/// The given record supplies the user and reason. Dates, times and notes come from the
		/// pickers and text box.
		/// </summary>
		public static DialogResult Show(RelogioRegisto userA)
		{
			return ShowForm<ivFaltas>(userA);
		}

		public RelogioRegisto Item
		{
			get { return base.Item as RelogioRegisto; }
			set { base.Item = value; }
		}

		public override Result Save()
		{
			// Every inserted record stores this access point's ID, so Save stops before inserting
			// anything when it is not set.
			if (MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual == null)
			{
				return Result.Error(MioResources.Aplicacao + " " + MioResources.Gestor + " " + MioResources.Sem_pontos_de_acesso + "\n" + MioResources.Configurar + " " + MioResources.Parametro + " " + MioResources.LocalManual + ".");
			}


			// Parametrizar caso seja Faltas em horas não tiver data fim!
			if (rdbtnHoras.Checked)
				dtpFim.Value = dtpInicio.Value;

			// Only the dates are compared. If the end date falls before the start date, the loop
			// never runs and Save returns Ok with nothing inserted.
			if (dtpFim.Value.Date >= dtpInicio.Value.Date)
			{
				// Apanha o horário do utilizador
				var horario = HorarioUtilizadoresGrupo.GetByUtilizador(Item.refUtilizador);

				// Verifica se existe horário para o utilizador
				if (horario.Count == 0)
					return Result.Error(MioResources.GrupoUtilizadoresSemHorarioDefinido);

				RelogioRegisto relRegisto;
				// dia is not reset per day, but every schedule examined overwrites it. After the
				// foreach it is true only if a matching schedule was found.
				bool dia = false; //dia de trabalho?
				HorarioUtilizadoresGrupo horarioRegisto = null;

				// Ciclo que percorre os dias em falta
				for (DateTime dtiFalta = dtpInicio.Value.Date; dtiFalta <= dtpFim.Value.Date; dtiFalta = dtiFalta.AddDays(1))
				{
					// Percorre os horario procurando o que tem o dia da falta
					foreach (var hor in horario)
					{
						// Maps the weekday to that schedule's flag. A Monday, for example, reads
						// hor.Seg.
						switch (dtiFalta.DayOfWeek)
						{
							case DayOfWeek.Sunday:
								dia = hor.Dom;
								break;
							case DayOfWeek.Monday:
								dia = hor.Seg;
								break;
							case DayOfWeek.Tuesday:
								dia = hor.Ter;
								break;
							case DayOfWeek.Wednesday:
								dia = hor.Qua;
								break;
							case DayOfWeek.Thursday:
								dia = hor.Qui;
								break;
							case DayOfWeek.Friday:
								dia = hor.Sex;
								break;
							case DayOfWeek.Saturday:
								dia = hor.Sab;
								break;
						}

						// The first schedule that works on this weekday wins. Its
						// NumHoraTrabalhoDia later sets the day's end time in days mode.
						if (dia)
						{
							horarioRegisto = hor;
							break;
						}
					}

					// Days that no schedule marks as working get no records at all.
					if (dia)
					{
						// The opening record of the pair is an exit (Saida) at the start time on
						// the absence day.
						relRegisto = new RelogioRegisto(Sige3AppBase.Database);
						relRegisto.InOut = AccessTypes.Saida;
						relRegisto.Data = new DateTime(dtiFalta.Year, dtiFalta.Month, dtiFalta.Day, dtpHoraInicio.Value.Hour, dtpHoraInicio.Value.Minute, dtpHoraInicio.Value.Second);
						relRegisto.Tipo = RelogioRegistoTipos.Manual;
						relRegisto.refRelogioMotivo = Item.refRelogioMotivo;
						relRegisto.Operador = Sige3AppBase.Info.Operator.Nome;
						relRegisto.refPontoAcesso = MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.ID;
						relRegisto.refUtilizador = Item.refUtilizador;
						// Whether the time counts against the schedule comes from the selected
						// reason, not from the form.
						relRegisto.ContaHorario = Item.RelogioMotivo.ContaTempoHorario;
						relRegisto.Evento = "";
						if (cTextBox1.TextLength > 0)
							relRegisto.Obs = cTextBox1.Text;
						relRegisto.Valido = true;


						// An Insert result above zero counts as success. Otherwise the error
						// message is returned, which ends the loop for the remaining days.
						if (relRegisto.Insert() > 0)
						{
							// Marcar a falta de acordo com o motivo
							RelogioFalta.InsertMovimento(relRegisto, relRegisto.RelogioMotivo);
						}
						else
						{
							return Result.Error(relRegisto.ErrorMsg());
						}

						// A fresh instance is created so the closing entry record is inserted as a
						// separate row.
						relRegisto = new RelogioRegisto(Sige3AppBase.Database);
						relRegisto.Tipo = RelogioRegistoTipos.Manual;
						relRegisto.refRelogioMotivo = Item.refRelogioMotivo;
						relRegisto.Operador = Sige3AppBase.Info.Operator.Nome;
						relRegisto.refPontoAcesso = MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual.ID;
						relRegisto.refUtilizador = Item.refUtilizador;
						relRegisto.ContaHorario = Item.RelogioMotivo.ContaTempoHorario;

						// Minutes added to the start time to get the closing entry's time in days
						// mode. NumHoraTrabalhoDia 7.5 gives 7.5*60 = 450. Only hour, minute and
						// second are taken, so a sum past midnight wraps onto the same day: 22:00
						// + 450 min gives 05:30 on dtiFalta.
						int horasTrabalho = (int)Math.Round(horarioRegisto.NumHoraTrabalhoDia * 60);

						// Se horas o registo tem que ser de acordo com a hora de fim da falta
						if (rdbtnHoras.Checked)
							relRegisto.Data = new DateTime(dtiFalta.Year, dtiFalta.Month, dtiFalta.Day, dtpHoraFim.Value.Hour, dtpHoraFim.Value.Minute, dtpHoraFim.Value.Second);
						else// Se dias o registo tem que ser de acordo com o horario
							relRegisto.Data = new DateTime(dtiFalta.Year, dtiFalta.Month, dtiFalta.Day, dtpHoraInicio.Value.AddMinutes(horasTrabalho).Hour, dtpHoraInicio.Value.AddMinutes(horasTrabalho).Minute, dtpHoraInicio.Value.AddMinutes(horasTrabalho).Second);
						// The closing record is an entry (Entrada), so the exit and entry bracket
						// the absent period.
						relRegisto.InOut = AccessTypes.Entrada;
						relRegisto.Valido = true;
						relRegisto.Evento = "";
						if (cTextBox1.TextLength > 0)
							relRegisto.Obs = cTextBox1.Text;

						if (relRegisto.Insert() > 0)
							RelogioFalta.InsertMovimento(relRegisto, relRegisto.RelogioMotivo);
						else
							return Result.Error(relRegisto.ErrorMsg());
					}
				}
			}

			return Result.NewOk();
		}

		/// <summary>
		/// In days mode, the end time comes from the schedule's daily hours, so only the end date
		/// is editable.
		/// </summary>
		private void rdbtnDias_CheckedChanged(object sender, EventArgs e)
		{
			dtpHoraFim.Enabled = !rdbtnDias.Checked;
			dtpFim.Enabled = rdbtnDias.Checked;
		}

		/// <summary>
		/// In hours mode, the absence stays within one day. The end date is locked and copied from
		/// the start date, and Save copies it again in case the start date changed afterward.
		/// </summary>
		private void rdbtnHoras_CheckedChanged(object sender, EventArgs e)
		{
			dtpHoraFim.Enabled = rdbtnHoras.Checked;
			dtpFim.Enabled = !rdbtnHoras.Checked;
			dtpFim.Value = dtpInicio.Value;
		}

		#region Código Gerado pelo Windows Forms Designer


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed cleanup runs here, disposing the container that owns the
			// designer-created controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.rdbtnHoras = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.rdbtnDias = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.cGroupBox6 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cTextBox1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cGroupBox5 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cMotivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
			this.grbxFim = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.dtpHoraFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.cGroupBox3 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.dtpHoraInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.panel1.SuspendLayout();
			this.cGroupBox2.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			this.cGroupBox6.SuspendLayout();
			this.cGroupBox5.SuspendLayout();
			this.grbxFim.SuspendLayout();
			this.cGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cGroupBox2);
			this.panel1.Size = new System.Drawing.Size(385, 402);
			// 
			// cGroupBox2
			// 
			this.cGroupBox2.Controls.Add(this.cGroupBox1);
			this.cGroupBox2.Controls.Add(this.cGroupBox6);
			this.cGroupBox2.Controls.Add(this.cGroupBox5);
			this.cGroupBox2.Controls.Add(this.grbxFim);
			this.cGroupBox2.Controls.Add(this.cGroupBox3);
			this.cGroupBox2.Location = new System.Drawing.Point(3, 2);
			this.cGroupBox2.Name = "cGroupBox2";
			this.cGroupBox2.Size = new System.Drawing.Size(376, 413);
			this.cGroupBox2.TabIndex = 6;
			this.cGroupBox2.TabStop = false;
			this.cGroupBox2.Text = "Dados da falta";
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.rdbtnHoras);
			this.cGroupBox1.Controls.Add(this.rdbtnDias);
			this.cGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cGroupBox1.Location = new System.Drawing.Point(11, 19);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.Size = new System.Drawing.Size(353, 48);
			this.cGroupBox1.TabIndex = 7;
			this.cGroupBox1.TabStop = false;
			this.cGroupBox1.Text = "Opção";
			// 
			// rdbtnHoras
			// 
			this.rdbtnHoras.AutoSize = true;
			this.rdbtnHoras.Location = new System.Drawing.Point(215, 19);
			this.rdbtnHoras.Name = "rdbtnHoras";
			this.rdbtnHoras.Size = new System.Drawing.Size(53, 17);
			this.rdbtnHoras.TabIndex = 1;
			this.rdbtnHoras.Text = "Horas";
			this.rdbtnHoras.UseVisualStyleBackColor = true;
			this.rdbtnHoras.CheckedChanged += new System.EventHandler(this.rdbtnHoras_CheckedChanged);
			// 
			// rdbtnDias
			// 
			this.rdbtnDias.AutoSize = true;
			this.rdbtnDias.Checked = true;
			this.rdbtnDias.Location = new System.Drawing.Point(84, 19);
			this.rdbtnDias.Name = "rdbtnDias";
			this.rdbtnDias.Size = new System.Drawing.Size(46, 17);
			this.rdbtnDias.TabIndex = 0;
			this.rdbtnDias.TabStop = true;
			this.rdbtnDias.Text = "Dias";
			this.rdbtnDias.UseVisualStyleBackColor = true;
			this.rdbtnDias.CheckedChanged += new System.EventHandler(this.rdbtnDias_CheckedChanged);
			// 
			// cGroupBox6
			// 
			this.cGroupBox6.Controls.Add(this.cTextBox1);
			this.cGroupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cGroupBox6.Location = new System.Drawing.Point(11, 233);
			this.cGroupBox6.Name = "cGroupBox6";
			this.cGroupBox6.Size = new System.Drawing.Size(353, 174);
			this.cGroupBox6.TabIndex = 9;
			this.cGroupBox6.TabStop = false;
			this.cGroupBox6.Text = "Obs.";
			// 
			// cTextBox1
			// 
			this.cTextBox1.Location = new System.Drawing.Point(18, 20);
			this.cTextBox1.Multiline = true;
			this.cTextBox1.Name = "cTextBox1";
			this.cTextBox1.OnlyNumbers = false;
			this.cTextBox1.Size = new System.Drawing.Size(320, 147);
			this.cTextBox1.TabIndex = 0;
			// 
			// cGroupBox5
			// 
			this.cGroupBox5.Controls.Add(this.cMotivo);
			this.cGroupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cGroupBox5.Location = new System.Drawing.Point(11, 180);
			this.cGroupBox5.Name = "cGroupBox5";
			this.cGroupBox5.Size = new System.Drawing.Size(353, 47);
			this.cGroupBox5.TabIndex = 8;
			this.cGroupBox5.TabStop = false;
			this.cGroupBox5.Text = "Motivo";
			// 
			// cMotivo
			// 
			this.cMotivo.BindRefresh = null;
			this.cMotivo.ButtonSub = null;
			this.cMotivo.CanHaveNull = false;
			this.cMotivo.FormattingEnabled = true;
			this.cMotivo.Location = new System.Drawing.Point(46, 9);
			this.cMotivo.Margin = new System.Windows.Forms.Padding(4);
			this.cMotivo.Name = "cMotivo";
			this.cMotivo.NullName = null;
			this.cMotivo.Size = new System.Drawing.Size(267, 31);
			this.cMotivo.TabIndex = 0;
			// 
			// grbxFim
			// 
			this.grbxFim.Controls.Add(this.cLabel4);
			this.grbxFim.Controls.Add(this.cLabel2);
			this.grbxFim.Controls.Add(this.dtpHoraFim);
			this.grbxFim.Controls.Add(this.dtpFim);
			this.grbxFim.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.grbxFim.Location = new System.Drawing.Point(11, 127);
			this.grbxFim.Name = "grbxFim";
			this.grbxFim.Size = new System.Drawing.Size(353, 47);
			this.grbxFim.TabIndex = 7;
			this.grbxFim.TabStop = false;
			this.grbxFim.Text = "Fim";
			// 
			// cLabel4
			// 
			this.cLabel4.AutoSize = true;
			this.cLabel4.Location = new System.Drawing.Point(18, 22);
			this.cLabel4.Name = "cLabel4";
			this.cLabel4.Size = new System.Drawing.Size(49, 13);
			this.cLabel4.TabIndex = 7;
			this.cLabel4.Text = "Data Fim";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(218, 22);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(49, 13);
			this.cLabel2.TabIndex = 6;
			this.cLabel2.Text = "Hora Fim";
			// 
			// dtpHoraFim
			// 
			this.dtpHoraFim.CustomFormat = "HH:mm";
			this.dtpHoraFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpHoraFim.Location = new System.Drawing.Point(283, 19);
			this.dtpHoraFim.Name = "dtpHoraFim";
			this.dtpHoraFim.NullToToday = true;
			this.dtpHoraFim.ShowUpDown = true;
			this.dtpHoraFim.Size = new System.Drawing.Size(58, 20);
			this.dtpHoraFim.TabIndex = 5;
			// 
			// dtpFim
			// 
			this.dtpFim.CustomFormat = "dd-MM-yyyy";
			this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFim.Location = new System.Drawing.Point(84, 19);
			this.dtpFim.Name = "dtpFim";
			this.dtpFim.NullToToday = true;
			this.dtpFim.Size = new System.Drawing.Size(76, 20);
			this.dtpFim.TabIndex = 0;
			// 
			// cGroupBox3
			// 
			this.cGroupBox3.Controls.Add(this.cLabel3);
			this.cGroupBox3.Controls.Add(this.cLabel1);
			this.cGroupBox3.Controls.Add(this.dtpHoraInicio);
			this.cGroupBox3.Controls.Add(this.dtpInicio);
			this.cGroupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cGroupBox3.Location = new System.Drawing.Point(11, 73);
			this.cGroupBox3.Name = "cGroupBox3";
			this.cGroupBox3.Size = new System.Drawing.Size(353, 48);
			this.cGroupBox3.TabIndex = 6;
			this.cGroupBox3.TabStop = false;
			this.cGroupBox3.Text = "Ínicio";
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(18, 23);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(60, 13);
			this.cLabel3.TabIndex = 6;
			this.cLabel3.Text = "Data Início";
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(218, 23);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(60, 13);
			this.cLabel1.TabIndex = 5;
			this.cLabel1.Text = "Hora Início";
			// 
			// dtpHoraInicio
			// 
			this.dtpHoraInicio.CustomFormat = "HH:mm";
			this.dtpHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpHoraInicio.Location = new System.Drawing.Point(283, 19);
			this.dtpHoraInicio.Name = "dtpHoraInicio";
			this.dtpHoraInicio.NullToToday = true;
			this.dtpHoraInicio.ShowUpDown = true;
			this.dtpHoraInicio.Size = new System.Drawing.Size(58, 20);
			this.dtpHoraInicio.TabIndex = 4;
			// 
			// dtpInicio
			// 
			this.dtpInicio.CustomFormat = "dd-MM-yyyy";
			this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInicio.Location = new System.Drawing.Point(84, 19);
			this.dtpInicio.Name = "dtpInicio";
			this.dtpInicio.NullToToday = true;
			this.dtpInicio.Size = new System.Drawing.Size(76, 20);
			this.dtpInicio.TabIndex = 1;
			// 
			// ivFaltas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivFaltas";
			this.Size = new System.Drawing.Size(395, 492);
			this.panel1.ResumeLayout(false);
			this.cGroupBox2.ResumeLayout(false);
			this.cGroupBox1.ResumeLayout(false);
			this.cGroupBox1.PerformLayout();
			this.cGroupBox6.ResumeLayout(false);
			this.cGroupBox6.PerformLayout();
			this.cGroupBox5.ResumeLayout(false);
			this.grbxFim.ResumeLayout(false);
			this.grbxFim.PerformLayout();
			this.cGroupBox3.ResumeLayout(false);
			this.cGroupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


		#endregion
	}
}
