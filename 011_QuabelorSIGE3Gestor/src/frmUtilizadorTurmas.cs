/*
 * Runs a modal dialog for choosing which classes a user is linked to. The static entry points
 * store the user, show its name, load every class from the user's database, and fill the chooser
 * with the user's classes and all the classes. Run writes the chosen classes back only on OK, and
 * ShowReadOnly discards the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Turmas;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;

using QuabeLor.SIGE3.Gestor.Turmas;
using QuabeLor.SIGE3.Gestor.Utilizadores.Grupos;
using QuabeLor.Strings;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Gestor {
	//UDC UserDependentControl
	public partial class frmUtilizadorTurmas : FormMioBase {

		private Utilizador _ut;
		/// <summary>
		/// Holds the most recently created dialog; each call to Run or ShowReadOnly replaces it.
		/// </summary>
		private static frmUtilizadorTurmas form;

		public frmUtilizadorTurmas() {
			InitializeComponent();

			InitButtons();

			mioGroupBox1.Text                = MioResources.Utilizador;			
			botTurmas.Text                   = MioResources.Turmas;			
			botCancel.Text                   = MioResources.Cancel;
			botOk.Text                       = MioResources.Ok;

			this.Text             = MioResources.Utilizador + " - " + MioResources.Turmas;

		}

		private void InitButtons() {
			botOk.Icone          = QuabeLor.Resources.Resources.GetIcon("icon_ok");
			botCancel.Icone      = QuabeLor.Resources.Resources.GetIcon("Cancel");
			botTurmas.Icone      = QuabeLor.Resources.Resources.GetIcon("turma");

		}

		public static void ShowReadOnly(Utilizador ut) {

			if(QuabeLor.MioEnv.InDesignMode) return;
			if(ut == null) return;
			form = new frmUtilizadorTurmas();
			// The user must be stored before the dialog shows, because RefreshList reads its
			// Database.
			form._ut = ut;

			form.lNome.Text                  = ut.Nome;

			TurmaList turmasSistema = new TurmaList(ut.Database);
			turmasSistema.SelectAll();

			form.lb.InitLists(ut.Turmas.AsGeneric, turmasSistema.AsGeneric, "NomeAno", "TurmaID");

			// The result is ignored, so nothing chosen here is written back to the user.
			form.ShowDialog();
		}

		public static void Run(Utilizador ut) {

			if(ut == null) return;
			form = new frmUtilizadorTurmas();
			form._ut = ut;

			form.lNome.Text                  = ut.Nome;

			TurmaList turmasSistema = new TurmaList(ut.Database);
			turmasSistema.SelectAll();

			form.lb.InitLists(ut.Turmas.AsGeneric, turmasSistema.AsGeneric, "NomeAno", "TurmaID");

			// Cancel or closing the window leaves the user's classes unchanged.
			if(form.ShowDialog() == DialogResult.OK)
				UpdateTurmas(ut, form.lb.Result);


		}

		private void RefreshList() {
			TurmaList turmasSistema = new TurmaList(_ut.Database);
			turmasSistema.SelectAll();
			lb.RefreshList2(turmasSistema.AsGeneric);
		}


		/// <summary>
		/// Empties the list by removing the head entry until Count reaches zero, then adds the
		/// chosen items in order. For example, with X held and X and Y chosen, it removes X and
		/// then adds X and Y. Each item is cast to Turma, so an item of another type throws
		/// InvalidCastException.
		/// </summary>
		private static void UpdateTurmas(Utilizador ut, List<Object> list) {

			while(ut.Turmas.Count > 0)
				ut.Turmas.RemoveTurma(ut.Turmas[0]);

			for(int i = 0; i < list.Count; i++)
				ut.Turmas.AddTurma((Turma)list[i]);

		}

		private void botTurmas_Click(object sender, EventArgs e) {
			//lista
			lvTurmas.ShowAll();
			// Reloads all classes from the database once the preceding call returns.
			RefreshList();
		}

	}
}
