/*
 * Runs a four-page wizard that assigns selected canteens to many users at once, or removes them.
 * The user picks assign or remove, then picks canteens from a grid, then picks users through a
 * user selector, and the last page does the work. Opening the last page copies the selector's
 * choice into _Seleccao and calls Processar. Processar expands groups, classes and years into user
 * lists and calls SetUtilizador once for each user reached. SetUtilizador reads the radio button
 * on every call and then inserts or deletes that user's canteen link rows.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Turmas;
using QuabeLor.Sige3.Utilizadores.Refeitorios;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.RefeitoriosSerie
{
	public partial class frmAddRefeitorioSerieWizard : Forms.FormBase
	{
		public frmAddRefeitorioSerieWizard()
		{
			InitializeComponent();
			this.InitTranslation();
			this.InitWizardEvents();
		}

		private void InitTranslation()
		{
			this.Text = QuabeLor.Strings.MioResources.Adicionar_Remover_Refeitorios_Serie;
			this.mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Adicionar_Remover_Refeitorios_Serie;
			this.cGroupBox1.Text = QuabeLor.Strings.MioResources.Escolha_acao_que_pretende_executar;
			this.atribuirRefeitoriosSerie.Text = QuabeLor.Strings.MioResources.Atribuir_Refeitorios_Serie;
			this.removerRefeitorioSerie.Text = QuabeLor.Strings.MioResources.Remover_Refeitorios_Serie;
		}

		/// <summary>
		/// Copy of the user selector's selection, taken when the processing page opens; Processar
		/// reads its Grupos, Turmas, Anos and Utilizadores lists from here.
		/// </summary>
		private Business.Utilizadores.UilizadorMegaGroup _Seleccao;

		private void InitWizardEvents()
		{
			// Next is enabled only while at least one canteen row is selected, so the wizard
			// cannot reach the user page with an empty canteen list.
			this.lvRefeitorios1.Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);

			this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Tipo_Accao;
			this.escolherAccaoPage.ShowFromBack += new EventHandler(escolherAccaoPage_ShowFromBack);
			this.refeitorioSelectPage.ShowFromNext += new EventHandler(refeitorioSelectPage_ShowFromNext);
			this.utilizadorSelectorPage.ShowFromNext += new EventHandler(utilizadorSelectorPage_ShowFromNext);
			this.processarPage.ShowFromNext += new EventHandler(processarPage_ShowFromNext);
			this.processarPage.IsFinishPage = true;
		}

		private void processarPage_ShowFromNext(object sender, EventArgs e)
		{
			// Back stays disabled once processing starts, and Next stays off until Processar
			// returns, so the choices cannot change while rows are being written.
			this.mioWizard1.CanBack = false;
			this.mioWizard1.NextEnabled = false;
			this.mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Processar;
			this.mioWizardHeader1.Description = "";

			// The selection must be stored before Processar runs, because Processar reads
			// _Seleccao and not the control.
			this._Seleccao = this.userSelector1.Seleccao;
			this.Processar();
			this.mioWizard1.NextEnabled = true;
		}

		public new static System.Windows.Forms.DialogResult Run()
		{
			return new frmAddRefeitorioSerieWizard().ShowDialog();
		}

		private void Grid_SelectionChanged(object sender, EventArgs e)
		{
			this.mioWizard1.NextEnabled = this.lvRefeitorios1.Grid.SelectedRows.Count > 0;
		}

		private void utilizadorSelectorPage_ShowFromNext(object sender, EventArgs e)
		{
			this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Selecione_utilizador;
			this.userSelector1.Load();
		}

		private void escolherAccaoPage_ShowFromBack(object sender, EventArgs e)
		{
			this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Tipo_Accao;
		}

		private void refeitorioSelectPage_ShowFromNext(object sender, EventArgs e)
		{
			this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Selecione_refeitorio;
			this.lvRefeitorios1.Grid.DataSource = RefeitorioList.SelectAll(Sige3.Business.Sige3AppBase.Database);
			// The grid control's non-public DataBind is found by name through reflection after the
			// DataSource is set; if that method is renamed, GetMethod returns null and Invoke
			// throws here.
			typeof(QuabeLor.SIGE3.Gestor.Config.Refeitorios.lvRefeitorios).GetMethod("DataBind",
				System.Reflection.BindingFlags.NonPublic | 
				System.Reflection.BindingFlags.Instance).Invoke(lvRefeitorios1, null);

			// Next is re-checked after rebinding, because the new data can leave the grid with or
			// without a selected row.
			this.mioWizard1.NextEnabled = this.lvRefeitorios1.Grid.SelectedRows.Count > 0;
		}

		/// <summary>
		/// Each selected row's DataBoundItem is cast to Refeitorio, which relies on the grid being
		/// bound to the RefeitorioList loaded on the canteen page.
		/// </summary>
		private RefeitorioList GetSelectedList()
		{
			var rGrid = lvRefeitorios1.Grid;
			var rList = new RefeitorioList(Sige3.Business.Sige3AppBase.Database);
			for (var i = 0; i < rGrid.SelectedRows.Count; i++)
			{
				rList.Add((Refeitorio)rGrid.SelectedRows[i].DataBoundItem);
			}
			return rList;
		}

		/// <summary>
		/// The users of every group are appended one after another; a user who belongs to two
		/// groups appears twice and is processed twice.
		/// </summary>
		private UtilizadorList GetListaFromGrupos(UtilizadorGrupoList gl)
		{
			var rList = new UtilizadorList(Sige3.Business.Sige3AppBase.Database);
			for (var i = 0; i < gl.Count; i++)
			{
				rList.AddRange(gl[i].Utilizadores);
			}

			return rList;
		}

		private UtilizadorList GetListaFromTurmas(TurmaList tl)
		{
			var rList = new UtilizadorList(Sige3.Business.Sige3AppBase.Database);
			for (var i = 0; i < tl.Count; i++)
			{
				rList.AddRange(tl[i].Utilizadores);
			}

			return rList;
		}

		/// <summary>
		/// Returns silently if no canteen is selected. Otherwise it runs four separate passes:
		/// groups, classes, each year's classes and single users, and a user reached by more than
		/// one pass is processed once per pass. Each pass resets the progress bar's Maximum and
		/// sets Value to the loop index. For example, with 3 users the bar goes 0, 1, 2, and the
		/// last step after the passes sets it to 3.
		/// </summary>
		private void Processar()
		{
			var grid = this.lvRefeitorios1.Grid;

			if (grid.SelectedRows.Count <= 0)
				return;

			var rRefeitorioList = this.GetSelectedList();

			UtilizadorList uList;
			if (0 < this._Seleccao.Grupos.Count)
			{
				uList = this.GetListaFromGrupos(this._Seleccao.Grupos);

				this.mioProgressBar1.Maximum = uList.Count;
				for (var i = 0; i < uList.Count; i++)
				{
					this.SetUtilizador(uList[i], rRefeitorioList);

					this.mioProgressBar1.Value = i;
					// DoEvents lets the label and progress bar repaint during this loop, which
					// runs on the UI thread.
					MioApplication.DoEvents();
				}

			}

			if (this._Seleccao.Turmas.Count > 0)
			{
				uList = this.GetListaFromTurmas(this._Seleccao.Turmas);

				this.mioProgressBar1.Maximum = uList.Count;
				for (var i = 0; i < uList.Count; i++)
				{
					this.SetUtilizador(uList[i], rRefeitorioList);

					this.mioProgressBar1.Value = i;
					MioApplication.DoEvents();
				}
			}

			if (this._Seleccao.Anos.Count > 0)
			{

				// Each year is expanded and processed on its own, so the progress bar restarts for
				// every year.
				for (var i = 0; i < this._Seleccao.Anos.Count; i++)
				{
					uList = this.GetListaFromTurmas(this._Seleccao.Anos[i].Turmas);

					this.mioProgressBar1.Maximum = uList.Count;
					for (var j = 0; j < uList.Count; j++)
					{
						this.SetUtilizador(uList[j], rRefeitorioList);

						this.mioProgressBar1.Value = j;
						MioApplication.DoEvents();
					}
				}

			}

			if (0 < this._Seleccao.Utilizadores.Count)
			{
				this.mioProgressBar1.Maximum = this._Seleccao.Utilizadores.Count;
				for (var i = 0; i < this._Seleccao.Utilizadores.Count; i++)
				{
					this.SetUtilizador(this._Seleccao.Utilizadores[i], rRefeitorioList);

					this.mioProgressBar1.Value = i;
					MioApplication.DoEvents();
				}
			}

			this.cLabel1.Text = "";
			// Fills the bar, since the loops above stop one short of Maximum.
			this.mioProgressBar1.Value = this.mioProgressBar1.Maximum;
			this.mioWizard1.NextEnabled = true;
			QuabeLor.Forms.MsgBox.Go(MsgTipo.Sucesso, QuabeLor.Strings.MioResources.ProcessamentoEfectuado, MsgBots.Ok);
		}

		/// <summary>
		/// The mode is read from the radio button on every call, and the user's existing link rows
		/// are fetched fresh each time.
		/// </summary>
		private void SetUtilizador(Utilizador utilizador, RefeitorioList rlist)
		{
			var atribuir = atribuirRefeitoriosSerie.Checked;
			cLabel1.Text = atribuir ? 
				QuabeLor.Strings.MioResources.Adicionar_Refeitorios_Serie : 
				QuabeLor.Strings.MioResources.Remover_Refeitorios_Serie;

			var currList = UtilizadorRefeitorioList.GetByUser(utilizador);

			if (atribuir)
			{
				var rExistingRefeitorios = new List<long>();
				// The IDs of canteens already linked are collected so that assigning never inserts
				// a second link to the same canteen.
				currList.ForEach(r => rExistingRefeitorios.Add(r.refRefeitorio));

				foreach (var r in rlist)
				{
					//Caso o refeitorio nao esteja já especificado... adiciona na lista
					//Excepção... o refeitório por norma já é atribuido com o próprio ID
					//do utilizador ou utilizador pai. Nesse caso adicionar na lista
					//provocaria uma repetição de refeitório na TabRefeitório que seria
					//preprocessado mais tarde para múltiplos itens no Merge
					if (!rExistingRefeitorios.Contains(r.ID) &&
						utilizador.refRefeitorio != r.ID)
					{
						var ur = new UtilizadorRefeitorio(Sige3.Business.Sige3AppBase.Database)
						{
							Refeitorio = r,
							refUtilizador = utilizador.ID
						};
						// Each new link is written immediately, one Insert per canteen and user.
						ur.Insert();
					}
				}
			}
			else
			{
				var rListRemove = new List<long>();
				// A link is deleted when its canteen ID is among the selected ones. For example,
				// with {4,7} selected and links to {4,9}, the link to 4 is deleted and the link to
				// 9 is kept.
				rlist.ForEach(r => rListRemove.Add(r.ID));
				foreach (var ur in currList)
				{
					//Elimina o refeitorio se for igual ao da lista a eliminar
					if (rListRemove.Contains(ur.refRefeitorio))
						ur.Delete();
				}

				//Caso o refeitorio seja identico ao que o utilizador tem no seu cadastro apagar... 
				if (rListRemove.Contains(utilizador.refRefeitorio))
				{
					// The user's own canteen reference is cleared to 0 and saved when it matches a
					// selected canteen, since it is not one of the link rows deleted above.
					utilizador.refRefeitorio = 0;
					utilizador.Update();
				}
			}
		}
	}
}
