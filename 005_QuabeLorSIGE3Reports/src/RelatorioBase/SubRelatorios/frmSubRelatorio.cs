/*
 * Modal editor dialog for one sub-report record, driven through static entry points. Insert,
 * Update and ShowReadOnly each create a new dialog, store it in the static form field, bind a
 * record to the embedded control and show it modally. Delete works on a list of records without
 * opening any dialog. The OK handler keeps the dialog open while the bound record fails CanUpdate,
 * so a dialog that returns OK holds a record that passed that check.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Business.Relatorios;
using QuabeLor.Types.Enums2;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Containers;
using QuabeLor.SIGE3.Reports.RelatorioBase;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios
{
	/// <summary>
	/// Simple Form with a sub Relatorio record.
	/// 
	/// Used to create, view, update and delete sub Relatorios in the database.
	/// </summary>
	public partial class frmSubRelatorio : FormBase
	{
		/// <summary>
		/// Shared by every static method and read by the Relatorio property; each call to Insert,
		/// Update or ShowReadOnly replaces it with a fresh dialog.
		/// </summary>
		static frmSubRelatorio form;

		#region Form Methods

		public frmSubRelatorio()
		{
			InitializeComponent();

			botOk.Click += new EventHandler(botOk_Click);
		}

		private void botOk_Click(object sender, EventArgs e)
		{
			if (!ucSubRelatorio1.Relatorio.CanUpdate())
			{
				// The OK button closes the modal form through its DialogResult; resetting it to
				// None keeps the dialog open so the warning can be read and the record corrected.
				this.DialogResult = DialogResult.None;
				MsgBox.Go(MsgTipo.Warning, ucSubRelatorio1.Relatorio.ErrorMsg(), MsgBots.Ok);
			}
		}

		// Binding properties

		public Relatorio Relatorio
		{
			// Goes through the static form field rather than this instance, so it reaches the most
			// recently created dialog.
			get { return form.ucSubRelatorio1.Relatorio; }
			set { form.ucSubRelatorio1.Relatorio = value; }
		}

		#endregion

		#region Static Methods

		public static Relatorio Insert(Relatorio rpai)
		{
			form = new frmSubRelatorio();
			// The record is inserted as temporary before the dialog opens. If the dialog is
			// cancelled, the record is deleted and null is returned.
			form.Relatorio.InsertTemp();
			form.ucSubRelatorio1.SetRelatorioPai(rpai);
			if (form.ShowDialog() != DialogResult.OK)
			{
				form.Relatorio.Delete();
				return null;
			}

			// After OK the temporary record is made permanent by clearing its deleted state,
			// placed in the parent's group and saved; rpai must therefore not be null.
			form.Relatorio.deleted = Deleteds.None;
			form.Relatorio.refGrupoRelatorio = rpai.refGrupoRelatorio;
			form.Relatorio.Update();

			return form.Relatorio;
		}

		// Read Only Form Instance
		public static void ShowReadOnly(Relatorio r)
		{
			if (MioEnv.InDesignMode) return;
			if (r == null) return;
			form = new frmSubRelatorio();
			form.Relatorio = r;
			form.ReadOnly = true;
			form.ShowDialog();
		}

		// Update Record
		public static Boolean Update(ref Relatorio rec)
		{
			// Returns false and leaves rec unchanged when it is null or the dialog is cancelled;
			// only after OK is the record saved and written back through rec.
			if (rec == null) return false;

			form = new frmSubRelatorio();

			form.Relatorio = rec;
			form.ucSubRelatorio1.SetRelatorioPai(rec.RelatorioPai);
			if (form.ShowDialog() != DialogResult.OK) return false;

			form.Relatorio.Update();
			rec = form.Relatorio;

			return true;
		}

		public static List<Object> Delete(List<Object> objList)
		{
			// Each element is cast to Relatorio; the returned list holds only those whose Delete
			// succeeded, and a null input returns null instead of an empty list.
			if (objList == null) return null;

			List<Object> retList = new List<Object>();
			for (int i = 0; i < objList.Count; i++)
			{
				Relatorio d = (Relatorio)objList[i];
				if (d.Delete()) retList.Add(d);
			}

			DeleteErrors.CheckErrors(
				"Não foi possível eliminar os seguintes Relatorios:",
				"Nome", objList, retList);

			return retList;
		}

		#endregion
	}
}
