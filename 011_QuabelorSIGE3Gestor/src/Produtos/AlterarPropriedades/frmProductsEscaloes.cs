/*
 * Applies one chosen price tier to every product row selected in a grid. With Add, each product
 * gets a tier price holding the typed price and penalty settings, created if absent or overwritten
 * if present; with Remove, an existing tier price is marked deleted. The constructor loads the
 * tiers sorted by name into the combo box and sets translated captions. botOK_Click walks the
 * rows, advancing the progress bar as it goes.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Escaloes;
using QuabeLor.Business.Escaloes;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Produtos.AlterarPropriedades
{
	public partial class frmProductsEscaloes : FormMioBase
	{
		/// <summary>
		/// Each row's DataBoundItem must be a ProdutoInfo, or the cast in botOK_Click gives null
		/// and the .Produto access throws.
		/// </summary>
		protected DataGridViewSelectedRowCollection Selecionados;

		public frmProductsEscaloes(DataGridViewSelectedRowCollection Selecteds)
			: base()
		{
			InitializeComponent();

			Selecionados = Selecteds;

			this.Icon = QuabeLor.Resources.Properties.Resources.Escaloes;

			cbEscalao.DataSource = GetEscalaoList();
			cbEscalao.DisplayMember = "Nome";
			cbEscalao.ValueMember = "EscalaoID";

			lblEntityName.Text = MioResources.Produto + ":";
			botOK.Text = MioResources.Ok;
			botCancel.Text = MioResources.Cancel;
			rdbAdd.Text = MioResources.Adicionar;
			rdbRemove.Text = MioResources.Remover;
			lbEscalao.Text = MioResources.Escalao + ":";
			cbEscalao.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			mioLabel2.Text = MioResources.Preco;
			mioLabel1.Text = MioResources.ValorComMulta;
			tbMultaPreco.Text = QuabeLor.MioConv.MoneyToStr(0);
			tbPreco.Text = QuabeLor.MioConv.MoneyToStr(0);
			chkMultaActiva.Text = MioResources.MultaActiva;
			this.Text = MioResources.Escaloes;
		}

		static EscalaoList GetEscalaoList()
		{
			var escaloes = EscalaoList.SelectAll(Sige3.Business.Sige3AppBase.Database);
			escaloes.Sort((dbEscalao a, dbEscalao b) => a.Nome.CompareTo(b.Nome));
			return escaloes;
		}

		private void botOK_Click(object sender, EventArgs e)
		{
			int Index = -1;
			dbEscalao sel = (dbEscalao)cbEscalao.SelectedItem;

			Progress.Value = 0;
			Progress.Maximum = Selecionados.Count;
			botOK.Enabled = false;
			foreach (DataGridViewRow row in Selecionados)
			{
				var prod = (row.DataBoundItem as QuabeLor.Business.UtilizadorInfos.ProdutoInfo).Produto;

				var prodesc = prod.Precos;

				// Returns -1 when the product has no price for this tier. In Add mode that chooses
				// insert over update; in Remove mode it means there is nothing to remove.
				Index = prodesc.IndexOfEscalao(sel);
				if (rdbAdd.Checked)
				{
					if (Index == -1)
					{
						var it = new ProdutoEscalao(QuabeLor.Sige3.Business.Sige3AppBase.Database);
						it.refProduto = prod.ProdutoID;
						it.refEscalao = sel.EscalaoID;
						// The texts are parsed again for each row, so every product gets identical
						// values. The penalty price is saved even when the penalty checkbox is
						// off.
						it.Preco = MioConv.ToDecimal(tbPreco.Text);
						it.MultaActiva = chkMultaActiva.Checked;
						it.MultaPreco = MioConv.ToDecimal(tbMultaPreco.Text);
						it.Insert();
					}
					else
					{
						var it = prodesc[Index];
						it.refEscalao = sel.EscalaoID;
						it.Preco = MioConv.ToDecimal(tbPreco.Text);
						it.MultaActiva = chkMultaActiva.Checked;
						it.MultaPreco = MioConv.ToDecimal(tbMultaPreco.Text);
						it.Update();
					}
				}
				else
				{
					if (Index != -1)
					{
						// Removal only sets the deleted flag and saves it with Update.
						prodesc[Index].deleted = Deleteds.Deleted;
						prodesc[Index].Update();
					}
				}
				Progress.Value++;
				lblCurrentEntity.Text = prod.Descricao;
				// DoEvents lets the progress bar and label repaint inside the loop. OK is disabled
				// first so a click during this cannot start a second pass.
				Application.DoEvents();
			}
			botOK.Enabled = true;

			Forms.MsgBox.Go(Forms.MsgTipo.Informacao, MioResources.AlteracaoConcluida, Forms.MsgBots.Ok);
		}

		private void chkMultaActiva_CheckedChanged(object sender, EventArgs e)
		{
			// The designer starts the panel disabled, matching the unchecked box.
			pMulta.Enabled = chkMultaActiva.Checked;
		}
	}
}
