/*
 * Edits one payment line of a ticket document: the user picks a payment mode and enters the amount
 * handed over, and the change is worked out against the total. DataBind links the controls to the
 * payment item and fills the lists. It must run before the mode handler or Save touch Item.
 * Picking a mode shows only the fields that mode uses and clears cheque data that cash, card and
 * bank modes do not use. Save checks the amount and the selection each mode needs, then sets
 * refPlano from the terminal, bank account, ticket parameters or cash desk. A new item is added to
 * the parent ticket's Pagamentos.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Hardware.TerminaisTPA;
using QuabeLor.Business.ContasBancarias;

namespace QuabeLor.SIGE3.Gestor.Documentos.Tickets
{
    public partial class ivDocumentoModoPagamentoTicket : ItemViewer
    {
        private TerminalTPA _tpa = null;

        public ivDocumentoModoPagamentoTicket()
        {
            InitializeComponent();


            // Handlers are attached after InitializeComponent, so the controls they use already
            // exist.
            cbModoPagamento.SelectedIndexChanged += new EventHandler(cbModoPagamento_SelectedIndexChanged);
            txtValor.ValueChanged += new EventHandler(txtValor_ValueChanged);

            btnCancel.DialogResult = DialogResult.Cancel;
            AtribuirNomes();

            // The user never types the change; it is derived from the amount and the total.
            txtTroco.ReadOnly = true;
        }

        void txtValor_ValueChanged(object sender, EventArgs e)
        {
            // Change is never negative: with total 45.50, an amount of 50 gives 4.50 and an amount
            // of 40 gives 0.
            if (txtValor.Value - txtTotal.Value >= 0) txtTroco.Value = txtValor.Value - txtTotal.Value;
            else txtTroco.Value = 0;
            // Forces a repaint so the read-only change box shows the new value at once.
            txtTroco.Invalidate();
        }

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

        #region Getters and Setter

        public DocumentoPagamentoTicket Item
        {
            // Yields null when the base item is not a DocumentoPagamentoTicket.
            get { return base.Item as DocumentoPagamentoTicket; }
            set { base.Item = value; }
        }

        public TerminalTPA TPA
        {
            get { return _tpa; }
            private set { _tpa = value; }
        }
       
        #endregion

        private void cbModoPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces a selection so GetSelected below always has a mode to read.
            if (cbModoPagamento.SelectedIndex == -1) cbModoPagamento.SelectedIndex = 0;
            
            ModoPagamento selected = cbModoPagamento.GetSelected<ModoPagamento>();
            switch ((ModoPagamentoTipos)selected.TipoEnum)
            {
                case ModoPagamentoTipos.Numerario:
                    // Each case first hides the change and cheque fields, then turns on only what
                    // its mode needs.
                    EscondeCaixas();
                    MostraTPA(false);
                    lblTroco.Visible = true;
                    txtTroco.Visible = true;
                    MostraContaBancaria(false);
                    // Clears cheque number and bank so an earlier cheque choice is not kept on a
                    // cash payment.
                    Item.NumeroCheque = "";
                    Item.refBanco = 0;
                    break;
                case ModoPagamentoTipos.Cheque:
                    EscondeCaixas();
                    // Unlike the other modes, cheque keeps NumeroCheque and refBanco, which Save
                    // fills from the controls.
                    MostraCaixasCheque();
                    MostraTPA(false);
                    MostraContaBancaria(false);
                    break;
                case ModoPagamentoTipos.Visa:
                case ModoPagamentoTipos.Multibanco:
                    EscondeCaixas();
                    MostraTPA(true);
                    MostraContaBancaria(false);
                    Item.NumeroCheque = "";
                    Item.refBanco = 0;
                    break;
                case ModoPagamentoTipos.BancoBCP:
                case ModoPagamentoTipos.BancoBPI:
                case ModoPagamentoTipos.BancoStandardBank:
                case ModoPagamentoTipos.Transferencia:
                    EscondeCaixas();
                    MostraTPA(false);
                    MostraContaBancaria(true);
                    Item.NumeroCheque = "";
                    Item.refBanco = 0;
                    break;
                // Other modes hide every optional field but leave NumeroCheque and refBanco as
                // they were.
                default:
                    EscondeCaixas();
                    MostraTPA(false);
                    MostraContaBancaria(false);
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
            // The total shown is the absolute value of ValorEntregue taken before txtValor is
            // bound, so -30 displays as 30.
            if (ParentObject != null) txtTotal.Value = Math.Abs(Item.ValorEntregue);

            txtValor.Bind(Item, "ValorEntregue");
            txtTroco.Bind(Item, "Troco");
            txtNumCheque.Bind(Item, "NumeroCheque");

            // The mode list comes from GetModos, so the removed types cannot be picked.
            cbModoPagamento.Bind<ModoPagamentoList>(Item, "refModoPagamento", GetModos());
            cCBoxBanco.Bind<BancoList>(Item, "refBanco");
            // Terminals are limited to those of the current MioApplication.PostoID.
            cBoxTPA.BindList(TerminalTPAPostoList.GetTPAListbyPosto(MioApplication.PostoID));
            cBoxContaBancaria.BindList<ContaBancariaList>();
            txtTotal.Enabled = false;
        }

        private ModoPagamentoList GetModos()
        {
            // Starts from the modes filtered by post and drops the Transferencia and Credito
            // types.
            ModoPagamentoList modos = ModoPagamentoList.GetAllFilterPosto();
            modos.RemoveAll(p => p.TipoEnum == ModoPagamentoTipos.Transferencia || p.TipoEnum == ModoPagamentoTipos.Credito);
            return modos;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set again after base.OnLoad, so the total stays read-only after the base load step.
            txtTotal.ReadOnly = true;
        }

        /// <summary>
        /// Nothing is undone on cancel; values already pushed to Item by the bindings stay there.
        /// </summary>
        public override void CancelSave()
        { }

        public override Result Save()
        {
            // Change is set only on overpayment, e.g. amount 50 and total 45.50 give 4.50;
            // otherwise Troco keeps its bound value.
            if (this.txtValor.Value > this.txtTotal.Value) Item.Troco = this.txtValor.Value - this.txtTotal.Value; 

            // The branch follows the combo's current mode, and each branch returns an error before
            // changing refPlano when its check fails.
            switch (cbModoPagamento.GetSelected<ModoPagamento>().TipoEnum)
            {
                case ModoPagamentoTipos.BancoStandardBank:
                case ModoPagamentoTipos.BancoBCP:
                case ModoPagamentoTipos.BancoBPI:
                    {
                        // Non-cash modes may not exceed the document total: with Total 100, an
                        // entered 120 is rejected.
                        if (Item.Total < Item.ValorEntregue)
                        {
                            return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
                        }

                        ContaBancaria conta = this.cBoxContaBancaria.GetSelected<ContaBancaria>();
                        if (conta == null) return Result.Error(MioResources.Tem_de_escolher_conta_bancaria);

                        // Bank payments are posted to the plan of the chosen bank account.
                        Item.refPlano = conta.refPlano;
                    }
                    break;
                case ModoPagamentoTipos.Transferencia:
                    {
                        if (Item.Total < Item.ValorEntregue)
                        {
                            return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
                        }

                        // Transfers need the ticket plan configured in the invoicing parameters.
                        if (MioApplication.SIGE.Facturacao.Params.PlanoTicket == null)
                        {
                            return Result.Error(MioResources.Plano_de_Contas_nao_existe);
                        }
                        Item.refPlano = MioApplication.SIGE.Facturacao.Params.PlanoTicket.ID;
                    }
                    break;
                case ModoPagamentoTipos.Visa:
                case ModoPagamentoTipos.Multibanco:
                    {
                        if (Item.Total < Item.ValorEntregue)
                        {
                            return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
                        }

                        TerminalTPA tpa = this.cBoxTPA.GetSelected<TerminalTPA>();
                        if (tpa == null) return Result.Error(MioResources.Tem_de_escolher_terminal);

                        // Card payments are posted to the plan of the chosen terminal.
                        Item.refPlano = tpa.refPlano;
                    }
                    break;
                case ModoPagamentoTipos.Cheque:
                    {
                        if (Item.Total < Item.ValorEntregue)
                        {
                            return Result.Error(MioResources.OValorNaoPodeSerMaiorDoQueOTotalDocumento);
                        }

                        // The cheque number is read from the box's text rather than from the
                        // binding.
                        Item.NumeroCheque = txtNumCheque.Text;

                        Banco banco = this.cCBoxBanco.GetSelected<Banco>();
                        if (banco == null) return Result.Error(MioResources.Tem_de_escolher_banco);

                        Item.refBanco = banco.BancoID;
                        // Cheques are posted to the cash desk plan, like cash.
                        Item.refPlano = MioApplication.SIGE.Params.Caixa.PlanoID;
                    }
                    break;
                default:
                    // Cash and any other mode not listed above fall here.
                    Item.refPlano = MioApplication.SIGE.Params.Caixa.PlanoID;
                    break;
            }

            // Change is kept only for Numerario; this reads Item.Modo, not the combo box.
            if (Item.Modo.TipoEnum != ModoPagamentoTipos.Numerario) Item.Troco = 0;
            // A new item is added to the parent's payments once; New is then set to false, so
            // saving again does not add it twice.
            if (Item.New && Item.ID == 0)
            {
                (ParentObject as DocumentoTicket).Pagamentos.Add(Item);
                Item.New = false;
            }

            return Result.NewOk();
        }
    }
}
