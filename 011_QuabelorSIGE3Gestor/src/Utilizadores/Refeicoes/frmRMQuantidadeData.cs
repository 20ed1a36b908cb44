/*
 * Books a meal for one user through a modal dialog. The constructor binds the product, period,
 * canteen and account combos and fills the quantity. Pressing Ok runs Marca, which does the
 * following in order: it builds a ProdutoRefeicao from the chosen date, canteen, period and
 * product; it picks any class-specific and price-table-specific prices; it checks the account
 * balance and whether a booking already exists, asking for confirmation when needed; it checks for
 * an active agenda; and it sells the ticket.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor.Types.Enums;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Pos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Refeicoes;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes
{
    public partial class frmRMQuantidadeData : FormBase
    {
        /// <summary>
        /// The user being booked; their accounts, class and RefeicoesMultiplas flag drive the
        /// account combo, the prices and whether quantity is editable.
        /// </summary>
        private Utilizador _ut;

        public frmRMQuantidadeData(int qtd, Utilizador ut)
        {
            _ut = ut;
            InitializeComponent();
            InitButtons();
            btnOk.Click += botOk_Click;
            tbQuant.Text = qtd.ToString();
            // Quantity can only be edited when the user allows multiple meals; otherwise the value
            // passed in, 1 from Marcar, is kept.
            tbQuant.Enabled = _ut.RefeicoesMultiplas;
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
            this.Text = MioResources.Marcar;
            lLabel1cRefeitorio.Text = MioResources.Refeitorio;
            lPeriodo.Text = MioResources.Periodo;
            ckMulta.Text = MioResources.MultaActiva;
        }
        /// <summary>
        /// Must run after InitializeComponent because it sets properties on the controls it
        /// creates; it also binds every combo to its list.
        /// </summary>
        private void InitButtons()
        {
            btnOk.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");
            btnCancel.Icone = QuabeLor.Resources.Resources.GetIcon("Cancel");

            cProduto.ValueMember = "ProdutoID";
            cProduto.DisplayMember = "Descricao";
            cProduto.DataSource = ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao);

            cPeriodo.ValueMember = "ID";
            cPeriodo.DisplayMember = "Nome";
            cPeriodo.DataSource = ProdPeriodoList.GetAll();

            cRefeitorio.ValueMember = "ID";
            cRefeitorio.DisplayMember = "Nome";
            cRefeitorio.DataSource = RefeitorioList.SelectAll(Sige3AppBase.Database);

            cbContas.ValueMember = "ContaUtilizadorID";
            cbContas.DisplayMember = "TipoAsStr";
            cbContas.DataSource = _ut.ContaList;
            // Preselects the account whose display text equals the user's current account type;
            // FindStringExact gives -1 when none matches, leaving no selection.
            cbContas.SelectedIndex = cbContas.FindStringExact(_ut.Conta.TipoAsStr);
        }
        private void botOk_Click(object sender, EventArgs e)
        {
            // btnOk also carries DialogResult OK, so the dialog closes once Marca returns unless
            // Marca resets DialogResult to None.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Marca();
        }
        private int GetQuantidade()
        {
            // int.Parse throws on empty or non-numeric text; the text box's MaxLength of 9 keeps
            // digits below int.MaxValue, for example 999999999 fits.
            return int.Parse(tbQuant.Text);
        }
        internal void Marca()
        {
            RefeitorioList rl = new RefeitorioList(Sige3AppBase.Database);
            // The single chosen canteen goes into a list because ProdutoRefeicao and SellTicket
            // take a list; rl[0] is read back for the agenda lookup.
            rl.Add((Refeitorio)cRefeitorio.SelectedItem);
            Periodo p = (Periodo)cPeriodo.SelectedItem;
            Produto pr = (Produto)cProduto.SelectedItem;

            ProdutoRefeicao prod = new ProdutoRefeicao(cData.Value, rl, p, pr, null, null, 0);

            // verifica se tem preco spe
            ProdutoPrecoCategoria ppc = null, ppcB = null;
            if (_ut.UtilizadorClasse != null)
            {
                UtilizadorClasse cc = _ut.UtilizadorClasse;
                // Only the first Classe price entry for the user's class is used. Its MultaActiva
                // is changed in place to stay true only if the checkbox is also ticked; for
                // example, an entry with true and an unticked box becomes false.
                var re = ProdutoPrecoCategoriaList.GetByProduto(pr);
                List<ProdutoPrecoCategoria> retRe = re.FindAll(k =>
                    k.Tipo == ProdutoPrecoCategoriaTipos.Classe && cc.ID == k.refUtilizadorClasse);

                if (retRe.Count > 0)
                {
                    bool multa = ckMulta.Checked;

                    ppc = retRe[0];
                    ppc.MultaActiva = multa && ppc.MultaActiva;
                }
            }

            // valida se existe alguma tabela de preco associada, e se existir verifica se o produto esta associado a esta tabela
            if (MioApplication.SIGE.POS.Params.TabelaPreco != null)
            {
                // Same rule for the POS price table: the first Tabela entry whose refTabelaPreco
                // equals the configured table's ID becomes ppcB.
                var re = ProdutoPrecoCategoriaList.GetByProduto(pr);
                List<ProdutoPrecoCategoria> retRe = re.FindAll(k =>
                    k.Tipo == ProdutoPrecoCategoriaTipos.Tabela && MioApplication.SIGE.POS.Params.TabelaPreco.ID == k.refTabelaPreco);

                if (retRe.Count > 0)
                {
                    bool multa = ckMulta.Checked;

                    ppcB = retRe[0];
                    ppcB.MultaActiva = multa && ppcB.MultaActiva;
                }
            }

            // A booking counts as existing only when the user's list for this period and date has
            // an entry returned by GetFirstMarcadaLivre.
            var al = RefeicaoList.GetForMarcarAnular(_ut.UtilizadorID, p.ProdPeriodoID, cData.Value);
            bool jaeExisteRefeicao = false;
            if (al.Count > 0)
            {
                Refeicao r = al.GetFirstMarcadaLivre();

                jaeExisteRefeicao = r != null;
            }

            UtilizadorConta uc = (UtilizadorConta)cbContas.SelectedItem;
            //obter preco
            PrecoRefeicao pref = prod.GetPrecoRefeicao(uc, ppc, ppcB, 0, ckMulta.Checked);
            // The balance analysis uses the computed price, date, product daily limit and
            // quantity; a failed result means the booking needs credit the account lacks.
            AnaliseSaldoResult samdlr = uc.GetBusiness().AnaliseSaldo(pref, prod.Now, prod.Produto.LimiteDiario, GetQuantidade());
            bool getEstraCredit = !samdlr.IsOk();
            if (getEstraCredit || jaeExisteRefeicao)
            {
                // Both warnings, when present, are joined into one question that ends with the
                // continue prompt.
                StringBuilder sb = new StringBuilder();
                if (jaeExisteRefeicao) sb.AppendLine(MioResources.JaExisteRefeicaoParaEsseDia);
                if (getEstraCredit) sb.AppendLine(MioResources.UtilizadorIraFicarComSaldoNegativo);
                sb.AppendLine(MioResources.DesejaContinuar);
                // For a CreditoAdiantado account without enough balance the dialog stops with an
                // error asking for another account, and the composed question is not shown; an
                // existing booking alone leads to the question.
                if (getEstraCredit && uc.Tipo == ContaTipos.CreditoAdiantado)
                {
                    MsgBox.Go(MsgTipo.Erro, "Utilizador sem saldo suficiente na conta selecionada. Deve selecionar outra conta.", MsgBots.Ok);
                    // None keeps the dialog open so that another account can be selected.
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                else
                {
                    // Any answer other than Yes stops without selling.
                    if (MsgBox.Go(MsgTipo.Pergunta, sb.ToString(), MsgBots.Yes | MsgBots.NoDef, false) != System.Windows.Forms.DialogResult.Yes)
                        return;
                }
            }

            //verificar se existem default ou checkin nessa data
            var raL = new RefeicaoAgendaList(Sige3AppBase.Database);
            raL.SelectRowByRefeitorioPeriodoProdutoData(((Refeitorio)rl[0]).ID, p.ID, pr.ID, cData.Value);
            // Only active agenda rows count; when none remain, the user must confirm before
            // selling.
            raL.RemoveAll(z => !z.Ativo);
            if (raL.Count == 0)
                if (!MsgBox.AskYesOrNo("Não existe agenda configurada. Pretende continuar?"))
                    return;

            // Sells using the meal-sales series for the current time, the chosen account, the
            // canteen list, the quantity and both special prices; a failure is only shown as an
            // info message.
            var rDefeito = prod.SellTicket(true,
                MioApplication.SIGE.Params.Serie.GetSerie(Sige3AppBase.Now, TipoConfiguracaoSerie.VendaRefeicoes, null),
                (UtilizadorConta)cbContas.SelectedItem, rl, GetQuantidade(), false, false, true, null, ppc, ppcB, ckMulta.Checked, null);

            if (!rDefeito.IsOk())
                MsgBox.ShowInfo(rDefeito.GetErrorMsg());
        }

        static frmRMQuantidadeData form;
        /// <summary>
        /// Opens the dialog modally with quantity 1 for the given user; the booking itself happens
        /// inside Marca, so the dialog result is not read here.
        /// </summary>
        internal static void Marcar(Utilizador _ut)
        {
            frmRMQuantidadeData f = new frmRMQuantidadeData(1/*1 as default*/, _ut);
            f.ShowDialog();
        }

        private void frmRMQuantidadeData_Load(object sender, EventArgs e)
        {

        }
    }
}
