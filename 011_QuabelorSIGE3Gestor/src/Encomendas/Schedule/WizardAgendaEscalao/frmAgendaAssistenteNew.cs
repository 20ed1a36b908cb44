/*
 * Two-page wizard that creates an order schedule. The first page takes start and end dates, an
 * active flag and a name. The second lists every product, sorted by name. Run builds the form,
 * fills that list and shows it modally, then returns the result field. The date pickers keep the
 * two dates in line, and showing the product page checks them again. Leaving the product page with
 * a selection saves the schedule and adds one link row for each product.
 */
using System;

using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Wizard;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Encomendas;

namespace QuabeLor.SIGE3.Gestor.Encomendas.Schedule.WizardAgendaEscalao
{
	/// <summary>
	/// Assistente para agenda nova
	/// </summary>
	public partial class frmAgendaAssistenteNew : QuabeLor.Forms.FormBase
	{
		/// <summary>
		/// Stays None if the wizard closes without processing or if Update fails; OK on success,
		/// Cancel after an exception.
		/// </summary>
		DialogResult result = DialogResult.None;

		/// <summary>
		/// Construtor
		/// </summary>
		public frmAgendaAssistenteNew()
		{
			InitializeComponent();

			mioPageProdutos.ShowFromNext += new EventHandler(mioPageProdutos_ShowFromNext);
			mioPageProdutos.CloseFromNext += new PageEventHandler(mioPageProdutos_CloseFromNext);
		}

		void mioPageProdutos_ShowFromNext(object sender, EventArgs e)
		{
			// The date handlers can be bypassed, so an end before the start is caught here and the
			// user is sent back to the date page.
			if (tbFim.Value < tbInicio.Value)
			{
				MsgBox.ShowError(QuabeLor.Strings.MioResources.A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio);
				this.mioWizard1.BackTo(this.mioPageEscolher);
			}
		}
	
		void mioPageProdutos_CloseFromNext(object sender, PageEventArgs e)
		{
			ProdutoList prods = lvProdutos1.SelectedList<ProdutoList>();
			// With a null or empty selection nothing is saved and Next is left as it was.
			if (prods != null && prods.Count > 0)
			{
				this.mioWizard1.NextEnabled = false;
				Processar(prods);
			}
		}

		private void Processar(ProdutoList lista)
		{
			try
			{
				EncomendaSchedule schedule = GestorEncomendaSchedule.NewEncomendaSchedule();
				// The schedule is temp-inserted first and only saved by Update after its fields
				// are set; its ID then links each product row.
				schedule.InsertTemp();
				schedule.deleted = 0;
				schedule.Inicio = tbInicio.Value;
				schedule.Fim = tbFim.Value;
				schedule.Activo = chkActivo.Checked;
				schedule.Entregar = false;
				schedule.Nome = tbNome.Text;
			
				if (schedule.Update())
				{
					EncomendaScheduleProduto item;
					foreach (Produto p in lista)
					{
						// Null entries in the selection are skipped.
						if (p != null)
						{
							item = new EncomendaScheduleProduto();
							item.refProduto = p.ProdutoID;
							item.refEncomendaSchedule = schedule.ID;
							item.Insert();
						}
					}

					result = DialogResult.OK;
					MsgBox.Go(MsgTipo.Info, QuabeLor.Strings.MioResources.ProcessamentoEfectuado, MsgBots.Ok);
				}
				else
				{
					MsgBox.Go(MsgTipo.Erro, schedule.ErrorMsg(), MsgBots.Ok);
				}
			}
			catch (Exception ex_general)
			{
				// An exception partway through the product inserts also lands here, after any rows
				// already inserted.
				MsgBox.Go(MsgTipo.Erro, ex_general.Message, MsgBots.Ok);
				result = DialogResult.Cancel;
			}	
		}

		/// <summary>
		/// Run
		/// </summary>
		/// <returns></returns>
		public static DialogResult Run()
		{
			frmAgendaAssistenteNew frm = new frmAgendaAssistenteNew();

			// The product list must be loaded before ShowDialog, which blocks until the wizard
			// closes.
			frm.InitGrid();
			
			frm.ShowDialog();
			return frm.result;
		}

		private void InitGrid()
		{
			ProdutoList lists = new ProdutoList(Sige3AppBase.Database);
			lists.SelectAll();
			lists.OrderByNome();
			lvProdutos1.SimpleDataBind(lists);
		}

		private void tbInicio_ValueChanged(object sender, EventArgs e)
		{
			// If the comparer returns -1, the end date is set to the start so the two pickers
			// agree.
			if (QuabeLor.MioCompare.Dates(tbInicio.Value, tbFim.Value) == -1)
				tbFim.Value = tbInicio.Value;
		}

		private void tbFim_ValueChanged(object sender, EventArgs e)
		{
			if (QuabeLor.MioCompare.Dates(tbInicio.Value, tbFim.Value) == -1)
				tbInicio.Value = tbFim.Value;
		}

	}
}
