/*
 * Modal dialog that copies a meal agenda either to one chosen day or to each ticked weekday in a
 * date range. Run shows the form and, only on OK, calls GeraAgendas, which treats the passed
 * RefeicaoAgenda as a template, setting ID to 0 and calling Insert once per target date.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Sige3.Refeicoes;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda
{
	public partial class frmAgendaDuplicar : Form
	{
		

		public frmAgendaDuplicar()
		{
			InitializeComponent();
			Text = QuabeLor.Strings.CalteviaResources.DuplicarAgenda;		
			cDia.Text = QuabeLor.Strings.CalteviaResources.Dia;		
			cEntreDatas.Text = QuabeLor.Strings.CalteviaResources.Entre_datas;		
			lAte.Text = QuabeLor.Strings.CalteviaResources.Ate;		
			
		}

		private void frmAgendaDuplicar_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Dia starts checked and the range group starts disabled, so only one group of date inputs
		/// is usable at a time.
		/// </summary>
		private void cDia_CheckedChanged(object sender, EventArgs e)
		{
			cGroupBox1.Enabled = cDia.Checked;
			cGroupBox2.Enabled = !cDia.Checked;
		}

		/// <summary>
		/// Cancel leaves ra untouched.
		/// </summary>
		public static DialogResult Run(RefeicaoAgenda ra)
		{
			frmAgendaDuplicar form = new frmAgendaDuplicar();
			
			if (form.ShowDialog() == DialogResult.OK)
			{
				form.GeraAgendas(ra);
				return DialogResult.OK;
			}

			return DialogResult.Cancel;

		}

		private void GeraAgendas(RefeicaoAgenda ra)
		{
			// ra is changed in place, so the caller's object ends up with the values written last.
			if (cDia.Checked)
			{
				ra.ID = 0;
				ra.Inicio = dDia.Value.Date;
				ra.Fim = dDia.Value.Date;
				ra.Seg = true;
				ra.Ter = true;
				ra.Qua = true;
				ra.Qui = true;
				ra.Sex = true;
				ra.Sab = true;
				ra.Dom = true;
				ra.Insert();
			}
			else
			{
				// Compares dates only, time of day ignored; dDe after dAte saves
				// nothing.
				for (DateTime i = dDe.Value.Date; i <= dAte.Value.Date; i = i.AddDays(1))
				{
					if (CalteviaConv.IsDiaSemana(i, chkSeg.Checked, chkTer.Checked, chkQua.Checked, chkQui.Checked, chkSex.Checked, chkSab.Checked, chkDom.Checked))
					{
						ra.ID = 0;
						ra.Inicio = i.Date;
						ra.Fim = i.Date;
						// Only the flag whose DiaSemana index matches this date is set, so each
						// copy covers exactly its own weekday.
						ra.Seg = CalteviaConv.DiaSemana(i.DayOfWeek) == 0;
						ra.Ter = CalteviaConv.DiaSemana(i.DayOfWeek) == 1;
						ra.Qua = CalteviaConv.DiaSemana(i.DayOfWeek) == 2;
						ra.Qui = CalteviaConv.DiaSemana(i.DayOfWeek) == 3;
						ra.Sex = CalteviaConv.DiaSemana(i.DayOfWeek) == 4;
						ra.Sab = CalteviaConv.DiaSemana(i.DayOfWeek) == 5;
						ra.Dom = CalteviaConv.DiaSemana(i.DayOfWeek) == 6;
						ra.Insert();
					}
				}
			}
		}

		private void cEntreDatas_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void btnOk_Click(object sender, EventArgs e)
		{

		}

		
	}
}
