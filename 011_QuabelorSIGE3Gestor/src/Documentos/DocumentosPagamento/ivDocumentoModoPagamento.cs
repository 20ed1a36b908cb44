/*
 * Edits one DocumentoPagamento inside a parent document and records its payment mode, amount and
 * accounting plan. DataBind ties the controls to Item and fills the mode, bank, terminal and
 * account lists. Each change of mode shows only the controls that mode needs. Typing an amount
 * updates the change shown on screen. Save checks the amount and the selection the chosen mode
 * requires, sets Item.refPlano from that selection or from configuration, and requires an open
 * cash register for the plan. A new payment is added to the parent document's Pagamentos.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.ContasBancarias;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Hardware.TerminaisTPA;
using QuabeLor.BusinessLayer;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;

#endregion

namespace QuabeLor.SIGE3.Gestor.Documentos.DocumentosPagamento
{
	public partial class ivDocumentoModoPagamento : QuabeLor.Forms.NewForms.ItemViewer
	{
		private TerminalTPA _tpa;

		#region Construtores

		/// <summary>
		/// Handlers are attached only after InitializeComponent, because the controls do not exist
		/// until it has run.
		/// </summary>
		public ivDocumentoModoPagamento()
		{
			InitializeComponent();
			cbModoPagamento.SelectedIndexChanged += cbModoPagamento_SelectedIndexChanged;
			txtValor.ValueChanged += txtValor_ValueChanged;
			btnCancel.DialogResult = DialogResult.Cancel;

			AtribuirNomes();
			// Change is derived from the amount and the total, so it is shown but never typed in.
			txtTroco.ReadOnly = true;
		}

		#endregion

		#region Eventos

		private void txtValor_ValueChanged(object sender, EventArgs e)
		{
			// Change is updated only when the amount covers the total. For example, total 12.50
			// and amount 20.00 give 7.50. A smaller amount sets the change to zero.
			if (txtValor.Value - txtTotal.Value >= 0)
				txtTroco.Value = txtValor.Value - txtTotal.Value;
			else
				txtTroco.Value = 0;

			// Forces a repaint so the read-only change box shows its new value at once.
			txtTroco.Invalidate();
		}
	
		#endregion

		#region implementação da interface com Partners

		private void AtribuirNomes()
		{
			Text = MioResources.ModoPagamento;
			cLblBanco.Text = MioResources.Banco;
			lblNumCheque.Text = MioResources.NumeroCheque;
			lblTotal.Text = MioResources.Total;
			lblTroco.Text = MioResources.Troco;
			lblValor.Text = MioResources.Valor;
			lblTPA.Text = MioResources.Terminal;
			lblContaBancaria.Text = MioResources.ContaBancaria;
		}

		#endregion

		/// <summary>
		/// Hides the base Item with a typed view; the as cast yields null when the base item is not
		/// a DocumentoPagamento.
		/// </summary>
		public new DocumentoPagamento Item
		{
			get { return base.Item as DocumentoPagamento; }
			set {
				base.Item = value;
			}
		}

		public TerminalTPA TPA
		{
			get { return _tpa;}
			private set {_tpa = value; }
		}

		void cbModoPagamento_SelectedIndexChanged(object sender, EventArgs e)
		{
			// An empty selection falls back to the first entry so GetSelected always has a mode to
			// read.
			if (cbModoPagamento.SelectedIndex == -1) cbModoPagamento.SelectedIndex = 0;

			var tipo = cbModoPagamento.GetSelected<ModoPagamento>();

			// Every branch calls EscondeCaixas first. Several controls share one spot (change,
			// cheque number and terminal at y=100; bank and bank account at y=70), so only one
			// group may stay visible. Every branch except Cheque also clears the cheque number and
			// bank reference.
			switch (tipo.TipoEnum)
			{
				//o modo dinheiro
				case ModoPagamentoTipos.Dinheiro:
					EscondeCaixas();
					MostraTPA(false);
					lblTroco.Visible = true;
					txtTroco.Visible = true;
					MostraContaBancaria(false);
					Item.NumeroCheque = "";
					Item.refBanco = 0;
					break;
				//Cheque!
				case ModoPagamentoTipos.Cheque:
					EscondeCaixas(); MostraCaixasCheque();
					MostraTPA(false);
					MostraContaBancaria(false);
					break;
				case ModoPagamentoTipos.Multibanco:
				case ModoPagamentoTipos.MBWay:
					EscondeCaixas();
					MostraTPA(true);
					MostraContaBancaria(false);
					Item.NumeroCheque = "";
					Item.refBanco = 0;
					break;
				case ModoPagamentoTipos.Uniforme:
				case ModoPagamentoTipos.FundoDeManeio:
				case ModoPagamentoTipos.Acerto:
				EscondeCaixas();
					MostraTPA(false);
					MostraContaBancaria(true);
					Item.NumeroCheque = "";
					Item.refBanco = 0;
					break;
				default:
					EscondeCaixas();
					MostraTPA(false);
					MostraContaBancaria(false);
					Item.NumeroCheque = "";
					Item.refBanco = 0;

					break;
			}
		}

		private void MostraContaBancaria(bool mostra)
		{
			lblContaBancaria.Visible = mostra;
			cBoxContaBancaria.Visible = mostra;
		}

		private void MostraTPA(bool mostra)
		{
			lblTPA.Visible = mostra;
			cBoxTPA.Visible = mostra;
		}

		private void EscondeCaixas()
		{
			lblTroco.Visible = false;
			txtTroco.Visible = false;
			cLblBanco.Visible = false;
			cCBoxBanco.Visible = false;
			lblNumCheque.Visible = false;
			txtNumCheque.Visible = false;
		}

		private void MostraCaixasCheque()
		{
			cLblBanco.Visible = true;
			cCBoxBanco.Visible = true;
			lblNumCheque.Visible = true;
			txtNumCheque.Visible = true;
		}

		protected override void DataBind()
		{
			base.DataBind();

			// The total shown is the absolute value of ValorEntregue at bind time. For example,
			// -30.00 shows as 30.00.
			if (ParentObject != null) 
				txtTotal.Value = Math.Abs(Item.ValorEntregue);
			
			txtValor.Bind(Item, "ValorEntregue");
			txtTroco.Bind(Item, "Troco");
			txtNumCheque.Bind(Item, "NumeroCheque");
			cbModoPagamento.Bind<ModoPagamentoList>(Item, "refModoPagamento", GetModosPagamento());
			cCBoxBanco.Bind<BancoList>(Item, "refBanco");
			// Only terminals linked to the current posto are offered.
			cBoxTPA.BindList(TerminalTPAPostoList.GetTPAListbyPosto(MioApplication.PostoID));
			cBoxContaBancaria.BindList<ContaBancariaList>();
			txtTotal.Enabled = false;
		}

		private ModoPagamentoList GetModosPagamento()
		{
			var l = ModoPagamentoList.GetAll();
			// Payments that are already saved or locked cannot go back to the undefined mode. New,
			// unlocked payments still offer it.
			if (Item.ID > 0 || Item.BloquearAlteracao)
				l.RemoveAll(p => p.TipoEnum == ModoPagamentoTipos.NaoDefinido);

			return l;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			txtTotal.ReadOnly = true;
		}

		public override void CancelSave()
		{
		}

		public override Result Save()
		{
			var isDescargaDocumento = false;
			// For stock discharge documents the cash plan is looked up by the current computer,
			// not by the document's posto.
			if (ParentObject != null)
				isDescargaDocumento = (ParentObject as Documento).TipoDocumentoTipo == TiposDocumento.DescargaStock ||
					(ParentObject as Documento).TipoDocumentoTipo == TiposDocumento.DescargaStockEntrada;

			// Change is stored only when the amount exceeds the total. For example, total 10.00
			// and amount 15.00 store 5.00.
			if (txtValor.Value > txtTotal.Value)
				Item.Troco = txtValor.Value - txtTotal.Value;

			// dependendo do modo de pagamento
			// especificar o plano de contas
			switch (cbModoPagamento.GetSelected<ModoPagamento>().TipoEnum)
			{
				case ModoPagamentoTipos.Acerto:
				case ModoPagamentoTipos.Uniforme:
				case ModoPagamentoTipos.FundoDeManeio:
					if (Item.Total < Item.ValorEntregue)
					{
						return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
					}
					var conta = cBoxContaBancaria.GetSelected<ContaBancaria>();

					if (conta == null)
						return Result.Error(MioResources.Tem_de_escolher_conta_bancaria);

					Item.refPlano = conta.refPlano;
					break;
				case ModoPagamentoTipos.NaoDefinido:
					if (Item.Total < Item.ValorEntregue)
					{
						return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);

					}
					if (MioApplication.SIGE.Facturacao.Params.PlanoTicket == null)
					{
						return Result.Error(MioResources.Plano_de_Contas_nao_existe);
					}
						Item.refPlano = MioApplication.SIGE.Facturacao.Params.PlanoTicket.ID;
					break;
				case ModoPagamentoTipos.MBWay:
				case ModoPagamentoTipos.Multibanco:
					if (Item.Total < Item.ValorEntregue)
					{
						return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
					}

					var TPA =cBoxTPA.GetSelected<TerminalTPA>();
					if (TPA == null)
						return Result.Error(MioResources.Tem_de_escolher_terminal);

					Item.refPlano = TPA.refPlano;
					break;
				case ModoPagamentoTipos.Cheque:
					if (Item.Total < Item.ValorEntregue)
					{
						return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
					}

					Item.NumeroCheque = txtNumCheque.Text;
					var banco = cCBoxBanco.GetSelected<Banco>();

					if (banco == null)
						return Result.Error(MioResources.Tem_de_escolher_banco);

					Item.refBanco = banco.BancoID;
					// PlanoCaixa is read per posto and falls back to the current computer when the
					// document has no posto.
					Item.refPlano = QuabeLor.Business.ConfigParamList.GetByChavePosto("PlanoCaixa", 
						(isDescargaDocumento || (ParentObject as Documento).Posto == null ? Sige3AppBase.Info.Computer : (ParentObject as Documento).Posto).ID).AsLong;
					break;
				default:
					Item.refPlano = QuabeLor.Business.ConfigParamList.GetByChavePosto("PlanoCaixa",
						(isDescargaDocumento || (ParentObject as Documento).Posto == null ? Sige3AppBase.Info.Computer : (ParentObject as Documento).Posto).ID).AsLong;
					break;
			}

			// Except for AgregadoFactMecanica plans, the chosen plan must belong to an open cash
			// register.
			if (Item.Plano.Tipo != PlanoTipos.AgregadoFactMecanica && !Item.Plano.IsInCaixaAberta())
				return Result.Error("É necessário abrir o caixa " + Item.Plano.Nome);

			// Only cash payments keep change. Every other mode saves it as zero.
			if (Item.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
				Item.Troco = 0;

			// New is cleared after adding, so saving the same item again does not add it twice to
			// Pagamentos.
			if (Item.New && Item.ID == 0)
			{
				(ParentObject as Documento).Pagamentos.Add(Item);
				Item.New = false;
			}
			return Result.NewOk();
		}
    }
}
