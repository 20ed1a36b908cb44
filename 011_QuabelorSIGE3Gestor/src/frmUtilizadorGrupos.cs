/*
 * Runs a modal dialog for choosing which groups a user belongs to. The static entry points store
 * the user, show its name, load every group from the user's database, and fill the chooser with
 * the user's current groups and all the groups. Run writes the chosen groups back to the user only
 * when the dialog closes with OK. ShowReadOnly fills the dialog the same way but sets ReadOnly and
 * ignores the result.
 */
using System;
using System.ComponentModel;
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
	public partial class frmUtilizadorGrupos : FormBase {

		/// <summary>
		/// The static entry points set this before the dialog is shown; RefreshList reads its
		/// Database, so it must be set first.
		/// </summary>
		private Utilizador _ut;

		/// <summary>
		/// The designer's fixed texts are replaced with localized resource strings, which can only
		/// happen once InitializeComponent has created the controls.
		/// </summary>
		public frmUtilizadorGrupos() {
			InitializeComponent();

			InitButtons();

			botOk.Text                       = MioResources.Ok;
			mioGroupBox1.Text                = MioResources.Utilizador;
			botCancel.Text                   = MioResources.Cancel;
			botGrupos.Text                   = MioResources.Grupos;

			this.Text             = MioResources.Utilizador + " - " + MioResources.Grupos;

		}

		private void InitButtons() {
			botOk.Icone          = QuabeLor.Resources.Resources.GetIcon("icon_ok");
			botCancel.Icone      = QuabeLor.Resources.Resources.GetIcon("Cancel");
			botGrupos.Icone      = QuabeLor.Resources.Resources.GetIcon("Utilizadores");

		}

		/// <summary>
		/// Returns without showing anything in design mode or when the user is null.
		/// </summary>
		public static void ShowReadOnly(Utilizador ut) {

			if(QuabeLor.MioEnv.InDesignMode) return;
			if(ut == null) return;

			frmUtilizadorGrupos form = new frmUtilizadorGrupos();

			form._ut = ut;

			form.lNome.Text                  = ut.Nome;

			UtilizadorGrupoList gruposSistema = new UtilizadorGrupoList(ut.Database);
			gruposSistema.SelectAll();

			form.lb.InitLists(ut.Grupos.AsGeneric, gruposSistema.AsGeneric, "Nome", "UtilizadorGrupoID");

			form.ReadOnly = true;
			form.ShowDialog();
		}

		public static void Run(Utilizador ut) {

			if(ut == null) return;

			frmUtilizadorGrupos form = new frmUtilizadorGrupos();

			form._ut = ut;

			form.lNome.Text                  = ut.Nome;

			UtilizadorGrupoList gruposSistema = new UtilizadorGrupoList(ut.Database);
			gruposSistema.SelectAll();

			form.lb.InitLists(ut.Grupos.AsGeneric, gruposSistema.AsGeneric, "Nome", "UtilizadorGrupoID");

			// Only an OK result changes the user; Cancel or closing the window leaves the groups
			// as they were.
			if(form.ShowDialog() == DialogResult.OK) {
				UpdateGrupos(ut, form.lb.Result);
			}
		}

		/// <summary>
		/// Replaces the membership instead of comparing it: it removes the head entry until none is
		/// left, then adds each chosen item in list order. For example, with A and B held and B and
		/// C chosen, it removes A and B and then adds B and C. The loop also stops if the first
		/// entry is null. Each item is cast to UtilizadorGrupo, so an item of another type throws
		/// InvalidCastException.
		/// </summary>
		private static void UpdateGrupos(Utilizador ut, List<Object> list) {

			while(ut.Grupos.Count > 0 && ut.Grupos[0] != null) {
				ut.Grupos.RemoveGrupo(ut.Grupos[0]);
			}

			for(int i = 0; i < list.Count; i++)
				ut.Grupos.AddGrupo((UtilizadorGrupo)list[i]);

		}

		/// <summary>
		/// Reloads every group from the user's database and passes the list to the chooser's
		/// RefreshList2.
		/// </summary>
		private void RefreshList() {
			UtilizadorGrupoList gruposSistema = new UtilizadorGrupoList(_ut.Database);
			gruposSistema.SelectAll();

			lb.RefreshList2(gruposSistema.AsGeneric);
		}

		private void botGrupos_Click(object sender, EventArgs e) {
			//lista
			lvGrupos.ShowAll();
		}

		private void botOk_Click(object sender, EventArgs e) {

		}
	}
}
