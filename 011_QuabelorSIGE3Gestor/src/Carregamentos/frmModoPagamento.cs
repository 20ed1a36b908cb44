/*
 * Shows a modal dialog that asks how an amount is paid and turns the answer into a
 * DocumentoPagamento. Run sets Total and Valor, shows the form, and on OK copies the chosen mode,
 * amount, change, cheque data and plan reference into a new document; on any other result it
 * returns null. While the dialog is open, choosing a mode hides the optional rows and then shows
 * and moves only the rows that mode needs, into row slots recorded when the form loads. The TPA
 * and bank-account handlers keep TPA and ContaBanco current, and Run reads them after ShowDialog
 * returns.
 */
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.ContasBancarias;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Hardware.TerminaisTPA;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Carregamentos
{
    public partial class frmModoPagamento : Forms.NewForms.Dialog
    {
        private decimal _Total = 0;
        private decimal _Valor = 0;
        /// <summary>
        /// Label and input locations of three layout rows, taken from the designer's banco, cheque
        /// and troco rows, so the mode handler can move other controls into those slots.
        /// </summary>
        System.Drawing.Point pos1, pos1y, pos2, pos2y, pos3, pos3y;

        public frmModoPagamento()
        {
            this.InitializeComponent();
            txtValor.TextChanged += txtValor_TextChanged;
            cbModoPagamento.SelectedIndexChanged += cbModoPagamento_SelectedIndexChanged;
            cBoxTPA.SelectedIndexChanged += cBoxTPA_SelectedIndexChanged;
            cBoxContaBancaria.SelectedIndexChanged += cBoxContaBancaria_SelectedIndexChanged;

            AtribuirNomes();
            cCBoxBanco.DropDownStyle = ComboBoxStyle.DropDown;
            cCBoxBanco.DisableSearch = true;
        }

        private void AtribuirNomes()
        {
            cLblBanco.Text = MioResources.Banco;
            lblNumCheque.Text = MioResources.NumeroCheque;
            lblTotal.Text = MioResources.Total;
            lblTroco.Text = MioResources.Troco;
            lblValor.Text = MioResources.Valor;
            lblTPA.Text = MioResources.Terminal;
            lblContaBancaria.Text = MioResources.ContaBancaria;
        }

        public decimal Total
        {
            get { return _Total; }
            set
            {
                _Total = value;
                txtTotal.Text = _Total.MoneyToStr();
            }
        }

        public decimal Valor
        {
            get { return _Valor; }
            set
            {
                _Valor = value;
                // Change is recomputed against the current Total, so Total must be set first: with
                // Total 20 and Valor 25 it shows 5. Only the text box changes here; the Troco
                // property gets its value through the txtTroco binding.
                txtTroco.Text = (Valor - Total).MoneyToStr();
            }
        }

        public decimal Troco { get; set; }

        public string Cheque { get; set; }

        public ModoPagamento Modo
        {
            get { return cbModoPagamento.GetSelected<ModoPagamento>(); }
        }

        public Banco banco
        {
            get { return GetOrSetBanco(); }
        }

        public ContaBancaria ContaBanco { get; private set; }

        public TerminalTPA TPA { get; private set; }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            // For any non-cash mode, an amount above Total is cut back to Total, because only cash
            // can produce change. For example, Total 10 and typed 15 resets the text to 10. With
            // no mode selected, nothing is capped.
            if (this.Modo != null && this.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
            {
                if (txtValor.Text.StrToMoney() > this.Total)
                    txtValor.Text = Total.MoneyToStr();
            }
        }

        private void cbModoPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every case starts by hiding the optional rows, so no row from a previous mode stays
            // visible. Only the Dinheiro case makes Valor visible again after EscondeCaixas, so in
            // the other modes Valor is only repositioned.
            switch (Modo.TipoEnum)
            {
                case ModoPagamentoTipos.Dinheiro:
                    {
                        MostraContaBancaria(false);
                        EscondeCaixas();
                        MostraTPA(false);
                        //vai mostrar a caixa do valor
                        lblValor.Visible = true;
                        txtValor.Visible = true;
                        // Cash puts Valor in the first slot and Troco in the second, which closes
                        // the gap left by the hidden banco and cheque rows.
                        lblValor.Location = pos1;
                        txtValor.Location = pos1y;

                        //vai mostrar a caixa do troco
                        lblTroco.Visible = true;
                        lblTroco.Location = pos2;
                        txtTroco.Visible = true;
                        txtTroco.Location = pos2y;
                        break;
                    }

                case ModoPagamentoTipos.Cheque:
                    {
                        MostraContaBancaria(false);
                        EscondeCaixas();
                        MostraCaixasCheque();
                        MostraTPA(false);
                        break;
                    }

                case ModoPagamentoTipos.Multibanco:
                    {
                        MostraContaBancaria(false);
                        EscondeCaixas();
                        MostraTPA(false);
                        lblValor.Location = pos1;
                        txtValor.Location = pos1y;
                        break;
                    }

                case ModoPagamentoTipos.MBWay:
                    {
                        MostraContaBancaria(false);
                        EscondeCaixas();
                        // The terminal combo already sits on the first row in the designer, so
                        // Valor is moved down to the second slot.
                        MostraTPA(true);
                        lblValor.Location = pos2;
                        txtValor.Location = pos2y;
                        break;
                    }

                case ModoPagamentoTipos.Transferencia:
                case ModoPagamentoTipos.MB:
                case ModoPagamentoTipos.Paypal:
                case ModoPagamentoTipos.Mapp:
                    {
                        EscondeCaixas();
                        // The bank-account combo takes the first row, and Valor is moved to the
                        // second slot below it.
                        MostraContaBancaria(true);
                        lblValor.Location = pos2;
                        txtValor.Location = pos2y;
                        break;
                    }

                default:
                    {
                        EscondeCaixas();
                        MostraTPA(false);
                        MostraContaBancaria(false);
                        lblValor.Location = pos1;
                        txtValor.Location = pos1y;
                        //vai mostrar a caixa do troco
                        lblTroco.Visible = true;
                        lblTroco.Location = pos2;
                        txtTroco.Visible = true;
                        txtTroco.Location = pos2y;
                        break;

                    }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first so the Load handler can record the row positions before
            // DataBind fills the mode list. If binding selects a mode, the layout handler then
            // runs and needs those positions.
            base.OnLoad(e);
            this.DataBind();
        }

        private void frmModoPagamento_Load(object sender, EventArgs e)
        {
            // Positions are read here, before any mode change moves these controls. With the
            // designer values, pos1 is (13,89)/(132,85) and pos2 is (13,125)/(132,121).
            pos1 = cLblBanco.Location;
            pos1y = cCBoxBanco.Location;
            pos2 = lblNumCheque.Location;
            pos2y = txtNumCheque.Location;
            pos3 = lblTroco.Location;
            pos3y = txtTroco.Location;
        }

        private void cBoxTPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the terminal selection is cleared while in MBWay or Multibanco, the bank-account
            // combo goes back to its first entry. TPA is then refreshed, so it becomes whatever
            // GetSelected returns for the cleared selection.
            if (cBoxTPA.SelectedIndex == -1 && ((Modo.TipoEnum == ModoPagamentoTipos.MBWay || (Modo.TipoEnum == ModoPagamentoTipos.Multibanco)))) //quando ja escolheu uma contabanco e troca de tpa
                cBoxContaBancaria.SelectedIndex = 0;
            TPA = cBoxTPA.GetSelected<TerminalTPA>();
        }

        private void cBoxContaBancaria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is replaced by the first entry. That assignment raises this
            // handler again, and the nested call stores ContaBanco before the outer call stores it
            // a second time.
            if (cBoxContaBancaria.SelectedIndex == -1) //auto selecionar a primeira caixa
                cBoxContaBancaria.SelectedIndex = 0;
            ContaBanco = cBoxContaBancaria.GetSelected<ContaBancaria>();
        }

        private void MostraTPA(bool mostra)
        {
            lblTPA.Visible = mostra;
            cBoxTPA.Visible = mostra;
        }

        private void MostraContaBancaria(bool mostra)
        {
            lblContaBancaria.Visible = mostra;
            cBoxContaBancaria.Visible = mostra;
        }

        private void MostraCaixasCheque()
        {
            cLblBanco.Visible = true;
            cCBoxBanco.Visible = true;
            lblNumCheque.Visible = true;
            txtNumCheque.Visible = true;
        }

        private void EscondeCaixas()
        {
            lblTroco.Visible = false;
            txtTroco.Visible = false;
            cLblBanco.Visible = false;
            cCBoxBanco.Visible = false;
            lblNumCheque.Visible = false;
            txtNumCheque.Visible = false;
            lblValor.Visible = false;
            txtValor.Visible = false;

        }
        private void DataBind()
        {
            // Valor, Troco and Cheque are bound to this form's properties, so Run and botOk_Click
            // can read the entered values from those properties.
            txtValor.Bind(this, "Valor");
            txtTroco.DataBind(this, "Troco");
            txtNumCheque.DataBind(this, "Cheque");
            cbModoPagamento.BindList<QuabeLor.Business.Documentos.ModoPagamentoList>("Nome");
            // The bank combo is made editable so the user can type a bank that is not in the list;
            // GetOrSetBanco resolves or creates it from that text.
            cCBoxBanco.BindList<BancoList>("Banco");
            cCBoxBanco.DropDownStyle = ComboBoxStyle.DropDown;
            cCBoxBanco.DisplayMember = "Nome";
            cCBoxBanco.DisableSearch = true;

            // Only the terminals of the current posto are offered.
            cBoxTPA.DataSource = TerminalTPAPostoList.GetTPAListbyPosto(MioApplication.PostoID);
            cBoxTPA.DisplayMember = "Nome";

            cBoxContaBancaria.DataSource = ContaBancariaList.GetAll();
            cBoxContaBancaria.DisplayMember = "Nome";

        }

        /// <summary>
        /// A bank picked from the list is returned as is. Typed text is looked up by name, and an
        /// unknown name is inserted as a new Banco with that name. With neither a selection nor
        /// text, an unsaved empty Banco is returned. Reading the banco property runs all of this
        /// each time it is read.
        /// </summary>
        public Banco GetOrSetBanco()
        {
            Banco banco = new Banco(Sige3AppBase.Database);
            if (cCBoxBanco.SelectedItem != null)
                banco = (QuabeLor.Business.Documentos.Banco)cCBoxBanco.SelectedItem;
            else if(cCBoxBanco.SelectedItem == null && !string.IsNullOrEmpty(cCBoxBanco.Text))
            {
                var banco1 = QuabeLor.Business.Documentos.BancoList.GetBancoByNome(cCBoxBanco.Text);
                if (banco1 == null)
                {
                    banco.Nome = cCBoxBanco.Text;
                    banco.Insert();
                }
                else
                    banco = banco1;
            }
            return banco;
        }

        public static DocumentoPagamento Run(decimal valor)
        {
            DocumentoPagamento ret = new DocumentoPagamento(Sige3AppBase.Database);

            var frm = new frmModoPagamento();
            // Total is set before Valor so that the change computed in the Valor setter starts at
            // 0. Both run before the form loads, so the later binding starts from the full amount.
            frm.Total = valor;
            frm.Valor = frm.Total;

            var result = frm.ShowDialog();

            if (result == DialogResult.OK)
            {
                ret.DataPagamento = Sige3AppBase.Now;
                ret.ValorEntregue = frm.Valor;

                ret.Troco = frm.Troco;
                ret.refModoPagamento = frm.Modo.ID;
                // The cash register's plan is the default target; the TPA and bank-account
                // branches below can replace it.
                ret.refPlano = MioApplication.SIGE.Params.Caixa.PlanoID;
                if (frm.Modo != null)
                {
                    if (frm.Modo.TipoEnum != ModoPagamentoTipos.Dinheiro)
                    {
                        // Non-cash payments record no change and always record the full amount,
                        // whatever was entered in the dialog.
                        ret.Troco = 0;
                        frm.Total = valor;
                        frm.Valor = valor;
                        ret.ValorEntregue = frm.Valor;
                    }
                    if (frm.Modo.TipoEnum == ModoPagamentoTipos.Cheque)
                    {
                        ret.NumeroCheque = frm.Cheque;
                        ret.banco = frm.banco;
                    }

                    if (frm.Modo.TipoEnum == ModoPagamentoTipos.Multibanco || frm.Modo.TipoEnum == ModoPagamentoTipos.MBWay)
                    {
                        // The plan comes from the terminal only when a terminal was chosen;
                        // otherwise the cash register's plan set above is kept.
                        if (frm.TPA != null)
                            ret.refPlano = frm.TPA.refPlano;
                    }
                    if (frm.Modo.TipoEnum == ModoPagamentoTipos.Transferencia || frm.Modo.TipoEnum == ModoPagamentoTipos.MB || frm.Modo.TipoEnum == ModoPagamentoTipos.Paypal || frm.Modo.TipoEnum == ModoPagamentoTipos.Mapp)
                    {
                        // These modes take their plan from the selected bank account, which is the
                        // first entry by default after any cleared selection.
                        ret.refPlano = frm.ContaBanco.refPlano;
                    }
                }
                return ret;
            }
            else
                return null;
        }

        private void botOk_Click(object sender, EventArgs e)
        {
            // For cash, an amount below Total is refused. Setting DialogResult to None cancels the
            // OK result the button would give, so the dialog stays open; for example, Total 20 and
            // Valor 15 shows the warning.
            if (this.Valor < this.Total && this.Modo.TipoEnum == ModoPagamentoTipos.Dinheiro)
            {
                MsgBox.Go(MsgTipo.Aviso, "Valor tem de ser igual ou superior ao valor do carregamento.", MsgBots.Ok, true);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
    }
}
