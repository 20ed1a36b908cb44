/*
 * Applies one alternative tier to a set of chosen people and stores, for each weekday, whether
 * Horario.HasAlmoco is true for them, through a three-page wizard. Run builds the form, then
 * InitUserSelect loads the selector and the tier list before the dialog is shown. Reaching the
 * Options page with Next copies the selection into _Seleccao and allows Next only when something
 * is chosen. Reaching the processing page expands groups, classes and years into people and writes
 * and saves each one in turn. Closing the last page shows a message naming the chosen tier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using QuabeLor.Sige3.Business;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores.Acessos;

using QuabeLor.Data.Sige3;
using QuabeLor.Copyright;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Escalões.EscaloesAlternativos
{
	public class frmMultiEscalaoAlternativo : FormBase
	{
		/// <summary>
		/// Set to an empty group by InitUserSelect and replaced in mioPageOpcoes_ShowFromNext.
		/// Processar therefore works on whatever was chosen the last time the Options page was
		/// reached by Next.
		/// </summary>
		UilizadorMegaGroup _Seleccao;
		
		internal QuabeLor.Forms.Wizard.MioWizard mioWizard1;
		internal QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
		internal QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
		internal QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
		internal QuabeLor.Forms.SIGE3.UserSelector userSelector1;
		internal QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
		internal QuabeLor.Forms.Common.MioLabel mioLabel1;
		internal QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
		internal QuabeLor.Forms.Common.MioLabel mioLabel35;
		internal QuabeLor.Forms.Common.MioComboBox cbEscalao2;
		
		/// <summary>
		/// The resource captions overwrite the designer text. InitPages runs after
		/// InitializeComponent because the page objects must exist before handlers can be attached
		/// to them.
		/// </summary>
		public frmMultiEscalaoAlternativo()
		{
			InitializeComponent();
			mioWizardHeader1.Title = MioResources.MultiEscalao;
			mioWizardHeader1.Description = MioResources.EscolherUtilizadores;
			Text = MioResources.MultiEscalaoAlternativo;
			
			mioPageEscolher.Title = MioResources.EscolherUtilizadores;
			
			mioLabel35.Text = MioResources.EscalaoAlternativo + ":";
			
			mioPageOpcoes.Title = MioResources.Opcoes;
			
			InitPages();
		}

		/// <summary>
		/// Attaches only the two ShowFromNext handlers. CloseFromNext on the processing page is
		/// attached inside InitializeComponent.
		/// </summary>
		internal void InitPages()
		{
			mioPageOpcoes.ShowFromNext += new EventHandler(mioPageOpcoes_ShowFromNext);
			
			mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
		}
		
		/// <summary>
		/// Value and display both use Nome, so the combo shows names. SelectedItem is still the
		/// bound record, which SetEscalaoUtilizador and the confirmation cast to dbEscalao.
		/// </summary>
		internal void InitEscaloes()
		{
			cbEscalao2.ValueMember = "Nome";
			cbEscalao2.DisplayMember = "Nome";
			cbEscalao2.DataSource = QuabeLor.Business.Escaloes.EscalaoList.SelectAll(Sige3AppBase.Database);
		}

		/// <summary>
		/// Processar runs on the UI thread inside this handler, so the completion text appears only
		/// after every save. If Processar throws, that text is never set.
		/// </summary>
		void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
		{
			// Back and Next are off while saving, so the selection and tier cannot change mid-run.
			mioWizard1.NextEnabled = false;
			mioWizard1.BackEnabled = false;
			mioLabel1.Text = MioResources.AProcessar + "...";
			Processar();
			mioLabel1.Text = MioResources.ProcessamentoConcluidoComSucesso;
		}
		
		/// <summary>
		/// Sources are handled in turn: groups, classes, school years, then individual people.
		/// Someone reached through more than one source is written once per source, with the same
		/// tier and timetable each time.
		/// </summary>
		void Processar()
		{
			UtilizadorList ul;
			
			if (_Seleccao.Grupos.Count > 0) {
				ul = GetListaFromGrupos(_Seleccao.Grupos);
				// Maximum is reset for every source, so the bar restarts at zero for each one.
				// Value stops at Count - 1, e.g. 39 for 40 people.
				mpbProcessamento.Maximum = ul.Count;
				for (int i = 0; i < ul.Count; i++) {
					SetEscalaoUtilizador(ul[i]);
					mpbProcessamento.Value = i;
				}
			}
			
			if (_Seleccao.Turmas.Count > 0) {
				ul = GetListaFromTurmas(_Seleccao.Turmas);
				mpbProcessamento.Maximum = ul.Count;
				for (int i = 0; i < ul.Count; i++) {
					SetEscalaoUtilizador(ul[i]);
					mpbProcessamento.Value = i;
				}
			}
			
			if (_Seleccao.Anos.Count > 0) {
				// Each year is treated as the list of its classes, and the bar restarts for every
				// year.
				for (int a = 0; a < _Seleccao.Anos.Count; a++) {
					ul = GetListaFromTurmas(_Seleccao.Anos[a].Turmas);
					mpbProcessamento.Maximum = ul.Count;
					for (int i = 0; i < ul.Count; i++) {
						SetEscalaoUtilizador(ul[i]);
						mpbProcessamento.Value = i;
					}
				}
			}
			
			// Directly chosen people are used as they are, with no list to expand.
			if (_Seleccao.Utilizadores.Count > 0) {
				mpbProcessamento.Maximum = _Seleccao.Utilizadores.Count;
				for (int i = 0; i < _Seleccao.Utilizadores.Count; i++) {
					SetEscalaoUtilizador(_Seleccao.Utilizadores[i]);
					mpbProcessamento.Value = i;
				}
				// Only this branch moves the bar to its Maximum after the loop.
				mpbProcessamento.Value = mpbProcessamento.Maximum;
			}

			// Next comes back on so the user can leave the last page, which fires CloseFromNext.
			// Back stays off from the handler above.
			mioWizard1.NextEnabled = true;
			// Cancel stays off once processing has run, because the records are already saved.
			mioWizard1.CancelEnabled = false;
		}
		
		/// <summary>
		/// Needs a tier chosen in cbEscalao2. With no selection SelectedItem is null and reading
		/// .ID throws.
		/// </summary>
		void SetEscalaoUtilizador(Utilizador ut)
		{
			ut.UtilizadorAnoLectivo.refEscalao2 = ((dbEscalao)cbEscalao2.SelectedItem).ID;
			// Builds one Horario per weekday, so seven timetable lookups per person.
			ut.UtilizadorAnoLectivo.Escalao2Seg = TemAlmoco(ut, DayOfWeek.Monday);
			ut.UtilizadorAnoLectivo.Escalao2Ter = TemAlmoco(ut, DayOfWeek.Tuesday);
			ut.UtilizadorAnoLectivo.Escalao2Qua = TemAlmoco(ut, DayOfWeek.Wednesday);
			ut.UtilizadorAnoLectivo.Escalao2Qui = TemAlmoco(ut, DayOfWeek.Thursday);
			ut.UtilizadorAnoLectivo.Escalao2Sex = TemAlmoco(ut, DayOfWeek.Friday);
			ut.UtilizadorAnoLectivo.Escalao2Sab = TemAlmoco(ut, DayOfWeek.Saturday);
			ut.UtilizadorAnoLectivo.Escalao2Dom = TemAlmoco(ut, DayOfWeek.Sunday);
			// Each person is saved on their own. An exception partway leaves everyone before them
			// already updated.
			ut.Update();
		}
		
		/// <summary>
		/// Builds a new Horario on every call, so no result is reused across days or across people.
		/// </summary>
		bool TemAlmoco(Utilizador ut, System.DayOfWeek dow)
		{
			Horario h = new Horario(ut, dow);
			return h.HasAlmoco;
		}

		/// <summary>
		/// Joins the members of each group in group order. A person in two groups appears twice and
		/// is saved twice. An empty group list gives an empty list.
		/// </summary>
		UtilizadorList GetListaFromGrupos(UtilizadorGrupoList gl)
		{
			UtilizadorList ul = new UtilizadorList(Sige3AppBase.Database);
			for (int i = 0; i < gl.Count; i++) {
				ul.AddRange(gl[i].Utilizadores);
			}
			return ul;
		}
		
		/// <summary>
		/// Same merge for classes. It serves both the directly chosen classes and the classes of
		/// each chosen year.
		/// </summary>
		UtilizadorList GetListaFromTurmas(TurmaList tl)
		{
			UtilizadorList ul = new UtilizadorList(Sige3AppBase.Database);
			for (int i = 0; i < tl.Count; i++) {
				ul.AddRange(tl[i].Utilizadores);
			}
			return ul;
		}
		
		void mioPageOpcoes_ShowFromNext(object sender, EventArgs e)
		{
			// The selection is read here, when leaving the selector page, and Processar depends on
			// it. Next stays off while all four lists are empty.
			_Seleccao = userSelector1.Seleccao;
			mioWizard1.NextEnabled = _Seleccao.Anos.Count > 0 || _Seleccao.Grupos.Count > 0 || _Seleccao.Turmas.Count > 0 || _Seleccao.Utilizadores.Count > 0;
		}

		/// <summary>
		/// Run calls this once, after construction and before ShowDialog, so the selector and the
		/// tier combo are filled when the wizard opens.
		/// </summary>
		internal void InitUserSelect()
		{
			userSelector1.Load();
			// Starts with an empty selection so _Seleccao is never null before the Options page.
			_Seleccao = new UilizadorMegaGroup();
			InitEscaloes();
		}

		/// <summary>
		/// Builds the wizard, prepares its data and blocks until the dialog closes.
		/// </summary>
		public static void Run()
		{
			frmMultiEscalaoAlternativo f = new frmMultiEscalaoAlternativo();
			f.InitUserSelect();
			f.ShowDialog();
		}
		
		/// <summary>
		/// Reads SelectedItem again here, so the message reports the tier the combo holds when the
		/// last page closes.
		/// </summary>
		void mioPageProcessar_CloseFromNext(object sender, QuabeLor.Forms.Wizard.PageEventArgs e)
		{
			// Repeats the selected tier's name in the confirmation.
			QuabeLor.Forms.MsgBox.ShowInfo(MioResources.EscalaoAlternativo + ": " + ((dbEscalao)cbEscalao2.SelectedItem).Nome + ".\r\n" + MioResources.ProcessamentoEfectuadoSucesso);
		}
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// Designer components are disposed only on an explicit Dispose call, not from a finalizer.
		/// base.Dispose runs in both cases.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//
		//Required by the Windows Form Designer
		//
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
			this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
			this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.mioLabel35 = new QuabeLor.Forms.Common.MioLabel();
			this.cbEscalao2 = new QuabeLor.Forms.Common.MioComboBox();
			this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
			this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.mioWizard1.SuspendLayout();
			this.mioPageOpcoes.SuspendLayout();
			this.mioPageEscolher.SuspendLayout();
			this.mioPageProcessar.SuspendLayout();
			this.SuspendLayout();
			//
			//mioWizard1
			//
			this.mioWizard1.BackVisible = true;
			this.mioWizard1.CanBack = true;
			this.mioWizard1.CommonHeader = this.mioWizardHeader1;
			this.mioWizard1.Controls.Add(this.mioPageProcessar);
			this.mioWizard1.Controls.Add(this.mioPageOpcoes);
			this.mioWizard1.Controls.Add(this.mioPageEscolher);
			this.mioWizard1.Controls.Add(this.mioWizardHeader1);
			this.mioWizard1.Dock = DockStyle.Fill;
			this.mioWizard1.FecharName = "Fechar";
			this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.mioWizard1.Location = new System.Drawing.Point(0, 0);
			this.mioWizard1.Name = "mioWizard1";
			this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
				this.mioPageEscolher,
				this.mioPageOpcoes,
				this.mioPageProcessar});
			this.mioWizard1.PageTitleAsDescription = true;
			this.mioWizard1.Size = new System.Drawing.Size(530, 399);
			this.mioWizard1.TabIndex = 0;
			//
			//mioWizardHeader1
			//
			this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
			this.mioWizardHeader1.CausesValidation = false;
			this.mioWizardHeader1.Description = "";
			this.mioWizardHeader1.Dock = DockStyle.Top;
			this.mioWizardHeader1.Image = null;
			this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
			this.mioWizardHeader1.Name = "mioWizardHeader1";
			this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
			this.mioWizardHeader1.TabIndex = 1;
			this.mioWizardHeader1.Title = "Multi - Escalão";
			//
			//mioPageOpcoes
			//
			this.mioPageOpcoes.Controls.Add(this.mioLabel35);
			this.mioPageOpcoes.Controls.Add(this.cbEscalao2);
			this.mioPageOpcoes.Dock = DockStyle.Fill;
			this.mioPageOpcoes.IsFinishPage = false;
			this.mioPageOpcoes.Location = new System.Drawing.Point(0, 68);
			this.mioPageOpcoes.Name = "mioPageOpcoes";
			this.mioPageOpcoes.Size = new System.Drawing.Size(530, 283);
			this.mioPageOpcoes.TabIndex = 3;
			this.mioPageOpcoes.Title = "Opções";
			//
			//mioLabel35
			//
			this.mioLabel35.AutoEllipsis = true;
			this.mioLabel35.DoNotTranslate = false;
			this.mioLabel35.IsTranslated = false;
			this.mioLabel35.Location = new System.Drawing.Point(56, 111);
			this.mioLabel35.Name = "mioLabel35";
			this.mioLabel35.Size = new System.Drawing.Size(104, 21);
			this.mioLabel35.TabIndex = 28;
			this.mioLabel35.Text = "Escalão alternativo:";
			this.mioLabel35.TextAlign = ContentAlignment.MiddleRight;
			//
			//cbEscalao2
			//
			this.cbEscalao2.AutoSort = true;
			this.cbEscalao2.DoNotTranslate = false;
			this.cbEscalao2.DoNotTranslateEnums = false;
			this.cbEscalao2.FormattingEnabled = true;
			this.cbEscalao2.IsTranslated = false;
			this.cbEscalao2.Location = new System.Drawing.Point(166, 111);
			this.cbEscalao2.Name = "cbEscalao2";
			this.cbEscalao2.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbEscalao2.ShowSearchToolTip = true;
			this.cbEscalao2.Size = new System.Drawing.Size(297, 21);
			this.cbEscalao2.Sorter = null;
			this.cbEscalao2.TabIndex = 29;
			//
			//mioPageEscolher
			//
			this.mioPageEscolher.Controls.Add(this.userSelector1);
			this.mioPageEscolher.Dock = DockStyle.Fill;
			this.mioPageEscolher.IsFinishPage = false;
			this.mioPageEscolher.Location = new System.Drawing.Point(0, 68);
			this.mioPageEscolher.Name = "mioPageEscolher";
			this.mioPageEscolher.Size = new System.Drawing.Size(530, 283);
			this.mioPageEscolher.TabIndex = 2;
			this.mioPageEscolher.Title = "Escolher Utilizadores";
			//
			//userSelector1
			//
			this.userSelector1.Dock = DockStyle.Fill;
			this.userSelector1.listaPermitida = null;
			this.userSelector1.Location = new System.Drawing.Point(0, 0);
			this.userSelector1.Name = "userSelector1";
			this.userSelector1.Size = new System.Drawing.Size(530, 283);
			this.userSelector1.TabIndex = 0;
			//
			//mioPageProcessar
			//
			this.mioPageProcessar.Controls.Add(this.mioLabel1);
			this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
			this.mioPageProcessar.Dock = DockStyle.Fill;
			this.mioPageProcessar.IsFinishPage = false;
			this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
			this.mioPageProcessar.Name = "mioPageProcessar";
			this.mioPageProcessar.Size = new System.Drawing.Size(530, 283);
			this.mioPageProcessar.TabIndex = 4;
			this.mioPageProcessar.Title = null;
			this.mioPageProcessar.CloseFromNext += new QuabeLor.Forms.Wizard.PageEventHandler(this.mioPageProcessar_CloseFromNext);
			//
			//mpbProcessamento
			//
			this.mpbProcessamento.Location = new System.Drawing.Point(12, 124);
			this.mpbProcessamento.Name = "mpbProcessamento";
			this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
			this.mpbProcessamento.TabIndex = 0;
			//
			//mioLabel1
			//
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(12, 54);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(506, 29);
			this.mioLabel1.TabIndex = 29;
			this.mioLabel1.Text = "A processar ...";
			this.mioLabel1.TextAlign = ContentAlignment.MiddleCenter;
			//
			//frmMultiEscalaoAlternativo
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(530, 399);
			this.Controls.Add(this.mioWizard1);
			this.Name = "frmMultiEscalaoAlternativo";
			this.Text = "Multi-Escalão Alternativo";
			this.mioWizard1.ResumeLayout(false);
			this.mioPageOpcoes.ResumeLayout(false);
			this.mioPageEscolher.ResumeLayout(false);
			this.mioPageProcessar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
