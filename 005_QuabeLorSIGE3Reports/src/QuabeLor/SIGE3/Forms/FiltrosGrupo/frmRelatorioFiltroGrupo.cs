/*
 * Static entry points open a modal editor for one RelatorioFiltroGrupos and keep the changes only
 * when the user confirms. Insert creates a temporary record linked to the report's ID and deletes
 * it again on cancel. Update edits a copy and returns it through ref. Val goes through the static
 * form field, so each entry point assigns form before it uses Val.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Resources;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
	public partial class frmRelatorioFiltroGrupo : FormBase
	{
		static frmRelatorioFiltroGrupo form;
		
		public frmRelatorioFiltroGrupo()
		{
			InitializeComponent();
		}

		public RelatorioFiltroGrupos Val
		{
			get { return form.ucRelatorioFiltroGrupo1.RelatorioFiltroGrupos; }
			set { form.ucRelatorioFiltroGrupo1.RelatorioFiltroGrupos = value; }
		}

		public static RelatorioFiltroGrupos Insert(Relatorio r)
		{
			if (r == null) return null;

			form = new frmRelatorioFiltroGrupo();

			form.Val.InsertTemp();
			form.Val.refRelatorio = r.ID ;

			if (form.ShowDialog() != DialogResult.OK)
			{
				form.Val.Delete();
				return null;
			}

			form.Val.deleted = 0;
			form.Val.Update();

			return form.Val;
		}

		static bool CheckSecurity(RelatorioFiltroGrupos val)
		{
			return true;
		}

		public static void ShowReadOnly(RelatorioFiltroGrupos val)
		{
			if (MioEnv.InDesignMode ) return;
			if (val == null) return;
			form = new frmRelatorioFiltroGrupo();
			form.Val = val;
			form.ReadOnly = true;
			form.ShowDialog();
		}

		public static bool Update(ref RelatorioFiltroGrupos val ,Relatorio r)
		{
			if (r == null ) return false;
			if (val == null) return false;
			if (!CheckSecurity(val)) return false;
			form = new frmRelatorioFiltroGrupo();
			form.Val = val;
			form.Val.refRelatorio = r.ID ;
			// The control holds a clone, so val is replaced with the edited copy only after OK; on
			// any other result false is returned and val is left as it was.
			if (form.ShowDialog() != DialogResult.OK) return false;
			form.Val.Update();
			val = form.Val;
			return true;
		}

		/// <summary>
		/// Each item is cast to RelatorioFiltroGrupos. Items whose Delete returns true go to
		/// newList, and CheckErrors gets both lists, labelled by Nome. A null list returns null.
		/// </summary>
		public static List<object> Delete(List<object> objList)
		{
			if (objList == null) return null;
			List<object> newList = new List<object>();
			for (int n = 0; n < objList.Count; n++)
			{
				RelatorioFiltroGrupos val = (RelatorioFiltroGrupos)objList[n];
				if (val.Delete())
					newList.Add(val);
			}
			GLOBAL.DeleteErrors.CheckErrors("Não foi possível eliminar os seguintes RelatorioFiltroGrupos:", "Nome", objList, newList);
			return newList;
		}

		private void mioBotao2_Click(object sender, EventArgs e)
		{
			// The button already carries DialogResult.OK, so resetting it to None when CanUpdate
			// fails keeps the modal dialog open while ErrorMsg is shown.
			DialogResult = DialogResult.OK;
			if (!ucRelatorioFiltroGrupo1.RelatorioFiltroGrupos.CanUpdate())
			{
				this.DialogResult = DialogResult.None;
				MsgBox.Go(MsgTipo.Erro, ucRelatorioFiltroGrupo1.RelatorioFiltroGrupos.ErrorMsg(), MsgBots.Ok);
				return;
			}
			else
				Close();
		}
	}
}
