/*
 * Runs a five-page wizard that returns account balances. The options page chooses between two
 * modes. In cycle mode (rbOutras), users come from the selected cycles and accounts are kept by
 * the ticked types. In group mode (rbNormal), users come from the selected groups and only some
 * support-item accounts are kept. Page handlers redirect navigation between the cycle, group and
 * account pages, and the account grid is rebuilt from whatever rows are selected on the earlier
 * grids. Entering the processing page runs Processar over the rows selected in gridConta, so that
 * selection is what gets processed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Turmas.Ciclos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class frmRetornoContasSubsidiadasWizard : QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Accounts shown on the account page. GridContasAddRows replaces this with a new list on
        /// every run and binds gridConta to it.
        /// </summary>
        private UtilizadorContaList listConta;
        private System.Windows.Forms.GroupBox grBxSubsidio;
        private System.Windows.Forms.RadioButton rdBtnTodos;
        private System.Windows.Forms.RadioButton rdBtnActivos;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioLabel miolbPA;
        private QuabeLor.Forms.Common.MioLabel miolbPAResultado;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel miolbInfo;
        private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageContas;
        private QuabeLor.Forms.Data.MioDataGridSearch gridConta;
        private QuabeLor.Forms.Common.MioLabel lblInstrucao2;
        private QuabeLor.Forms.Common.MioLabel lblInstrucao1;
        private QuabeLor.Forms.Common.MioRadioButton rbNormal;
        private QuabeLor.Forms.Common.MioRadioButton rbOutras;
        private QuabeLor.Forms.Common.MioRadioGroup rgNormal;
        private QuabeLor.Forms.Common.MioLabel lblDias;
        private QuabeLor.Forms.Common.MioNumericUpDown nudDias;
        private QuabeLor.Forms.Common.MioRadioGroup rgOutras;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkVisitas;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSubsidio;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkInativarContas;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkManuais;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageGruposUts;
        private QuabeLor.Forms.Data.MioDataGridSearch gridGruposUts;
        private QuabeLor.Forms.Data.MioDataGridSearch gridCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageCiclo;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private ContextMenuStrip cmsSeleccionar;
        /// <summary>
        /// Built at field initialisation so AddContextMenu can label it and attach it to a menu.
        /// </summary>
        private ToolStripMenuItem toolStripItem1 = new ToolStripMenuItem();
        private System.ComponentModel.IContainer components = null;

        public frmRetornoContasSubsidiadasWizard()
        {
            // Must run first, because InitPages and the rest of the constructor use the controls
            // it creates.
            InitializeComponent();
            this.InitPages();
            
            mioWizard1.FecharName = QuabeLor.Strings.MioResources.Fechar;

            mioWizardHeader1.Title = QuabeLor.Strings.MioResources.RetornoSaldo;

            mioPageProcessar.Title = QuabeLor.Strings.MioResources.ProcessamentoRetornoSaldo;
            miolbPA.Text = QuabeLor.Strings.MioResources.ResultadoProcessamento;
            miolbPAResultado.Text = QuabeLor.Strings.MioResources.Resultado;
            mioLabel1.Text = QuabeLor.Strings.MioResources.ProcessamentoRetornos;
            gridConta.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;

            mioPageCiclo.Title = QuabeLor.Strings.MioResources.SeleccaoCiclo;
            gridCiclo.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;

            mioPageOpcoes.Title = QuabeLor.Strings.MioResources.OpcoesRetorno;
            cLabel1.Text = QuabeLor.Strings.MioResources.IndicarQuaisTiposContasDesejaRetornarSaldo;
            chkManuais.Text = QuabeLor.Strings.MioResources.ContaManuaisEscolares;
            chkSubsidio.Text = QuabeLor.Strings.MioResources.ContaSubsidio;
            this.Text = QuabeLor.Strings.MioResources.RetornoSaldo;

            rdBtnActivos.Text = QuabeLor.Strings.MioResources.Activas;
            rdBtnTodos.Text = QuabeLor.Strings.MioResources.Todas;

            // Overrides the designer's hidden setting, so the choice between rdBtnActivos and
            // rdBtnTodos is shown.
            grBxSubsidio.Visible = true;

            mioPageGruposUts.Title = QuabeLor.Strings.MioResources.GrupoUtilizadores;
            gridGruposUts.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;

            // These are subscribed after InitializeComponent, so the designer's initial ticks on
            // chkSubsidio and chkManuais do not call Checkchange.
            this.chkManuais.CheckedChanged += new EventHandler(chkManuais_CheckedChanged);
            this.chkSubsidio.CheckedChanged += new EventHandler(chkSubsidio_CheckedChanged);
            this.chkVisitas.CheckedChanged += new EventHandler(chkVisitas_CheckedChanged);

            // Setting this raises rbOutras_CheckedChanged, which is wired in the designer. That
            // handler enables rgOutras and disables rgNormal, so cycle mode is the starting mode.
            this.rbOutras.Checked = true;
            this.rgOutras.Enabled = true;

            this.rgNormal.Text = QuabeLor.Strings.MioResources.Normal;
            this.rgOutras.Text = QuabeLor.Strings.MioResources.Outras;
            
            this.lblDias.Text = QuabeLor.Strings.MioResources.SemMovimentosHaMaisDeDias;
            // This is the default day count passed to the query in MovimentosUltimosXDias. The
            // designer sets the maximum to 999999.
            this.nudDias.Value = 90;
            AddContextMenu();
        }

        private void AddContextMenu()
        {
            // Replaces the designer's empty cmsSeleccionar on the row template. Rows created after
            // this, including those from each rebind in LoadGridContas, get a single item.
            toolStripItem1.Text = "Seleccionar todas";
            toolStripItem1.Click += new EventHandler(toolStripItem1_Click);
            ContextMenuStrip ctxmenu = new ContextMenuStrip();
            ctxmenu.Items.Add(toolStripItem1);
            gridConta.RowTemplate.ContextMenuStrip = ctxmenu;
        }
        private void toolStripItem1_Click(object sender, EventArgs args)
        {
            // Selects every row, so Processar then handles every listed account.
            gridConta.SelectAll();
        }

        private void chkSubsidio_CheckedChanged(object sender, EventArgs e)
        {
            Checkchange();
        }

        private void chkManuais_CheckedChanged(object sender, EventArgs e)
        {
            Checkchange();
        }

        private void chkVisitas_CheckedChanged(object sender, EventArgs e)
        {
            Checkchange();
        }

        private void Checkchange()
        {
            // This reduces to rbNormal or chkManuais or chkSubsidio or chkVisitas. For example, in
            // cycle mode with all three boxes clear, Next is off; ticking only chkVisitas turns it
            // on. The radio handlers do not call this, so switching to rbNormal does not re-enable
            // Next until a box changes.
            this.mioWizard1.NextEnabled = !(!this.rbNormal.Checked && !this.chkManuais.Checked && !this.chkSubsidio.Checked) || this.chkVisitas.Checked;
        }

        /// <summary>
        /// There are back handlers only for the cycle and group pages; the account and processing
        /// pages have forward handlers only.
        /// </summary>
        internal void InitPages()
        {
            this.mioPageCiclo.ShowFromNext += new EventHandler(mioPageCiclo_ShowFromNext);
            this.mioPageCiclo.ShowFromBack += new EventHandler(mioPageCiclo_ShowFromBack);
            this.mioPageGruposUts.ShowFromNext += new EventHandler(mioPageGruposUts_ShowFromNext);
            this.mioPageGruposUts.ShowFromBack += new EventHandler(mioPageGruposUts_ShowFromBack);
            this.mioPageContas.ShowFromNext += new EventHandler(mioPageContas_ShowFromNext);
            this.mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
        }

        private void mioPageCiclo_ShowFromBack(object sender, EventArgs e)
        {
            // Whenever the cycle page is reached going back, the wizard returns straight to the
            // options page, in either mode.
            this.mioWizard1.BackTo(this.mioPageOpcoes, false);
        }

        private void mioPageGruposUts_ShowFromBack(object sender, EventArgs e)
        {
            // In cycle mode the group page is skipped on the way back. In group mode it stays, so
            // the group selection can be changed.
            if (rbOutras.Checked)
                this.mioWizard1.BackTo(this.mioPageCiclo, false);
            else
                this.mioWizard1.BackTo(this.mioPageGruposUts, false);
        }

        /// <summary>
        /// In cycle mode this stays on the cycle page and fills its grid; otherwise it moves to the
        /// group page and fills that grid. An empty grid turns Next off, so the account page cannot
        /// be reached with nothing to choose from.
        /// </summary>
        private void mioPageCiclo_ShowFromNext(object sender, EventArgs e)
        {
            if (rbOutras.Checked)
            {
                this.mioWizard1.NextTo(this.mioPageCiclo, false);
                
                LoadGridCiclo();

                if (gridCiclo.RowCount == 0)
                    mioWizard1.NextEnabled = false;
            }
            else
            {
                this.mioWizard1.NextTo(this.mioPageGruposUts, false);

                LoadGridGruposUts();

                if (gridGruposUts.RowCount == 0)
                    mioWizard1.NextEnabled = false;
            }
        }

        /// <summary>
        /// Moves on to the account page and builds its list from the cycle or group rows selected
        /// at this moment.
        /// </summary>
        private void mioPageGruposUts_ShowFromNext(object sender, EventArgs e)
        {
            this.mioWizard1.NextTo(this.mioPageContas, false);

            LoadGridContas();

            if (gridConta.RowCount == 0)
                mioWizard1.NextEnabled = false;
        }

        /// <summary>
        /// Rebuilds the list whenever the account page is entered going forward, so it reflects the
        /// current options and selections.
        /// </summary>
        private void mioPageContas_ShowFromNext(object sender, EventArgs e)
        {
            LoadGridContas();

            if (gridConta.RowCount == 0)
                mioWizard1.NextEnabled = false;
        }

        private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {

            // Both buttons are off during processing. Processar turns Next back on when it
            // finishes, but Back stays off.
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Processar();

        }

        /// <summary>
        /// Works only through gridConta.SelectedRows. It may deactivate each account, returns
        /// nonzero balances through Gestor.RetornarSaldo, and counts failed results to choose the
        /// final message.
        /// </summary>
        private void Processar()
        {
            int erros = 0;
            // The extra 1 leaves room for the final fill. For example, with 3 selected rows the
            // maximum is 4; the bar shows 0, 1 and 2 as accounts with a balance are handled, then
            // jumps to 4 after the loop.
            mpbProcessamento.Maximum = gridConta.SelectedRows.Count + 1;

            UtilizadorConta conta = new UtilizadorConta(Sige3AppBase.Database);
            for (int i = 0; i < gridConta.SelectedRows.Count; i++)
            {
                // Each row is bound to a UtilizadorConta from listConta, so changes apply to those
                // objects.
                conta = (UtilizadorConta)this.gridConta.SelectedRows[i].DataBoundItem;
                
                // Deactivation happens only in cycle mode with chkInativarContas ticked. It comes
                // before the balance check, applies even to zero-balance accounts, and is saved at
                // once through Update.
                if(conta.Estado == EstadoContaTipos.Activa && chkInativarContas.Checked && rbOutras.Checked)
                {
                    conta.Estado = EstadoContaTipos.Inactivo;
                    conta.Update();
                }

                // Accounts with a zero balance are not sent to RetornarSaldo and do not move the
                // bar or the label.
                if (conta.Saldo != decimal.Zero)
                {
                    RetornarSaldoResult result = QuabeLor.Sige3.Gestor.Gestor.RetornarSaldo(true, conta);
                    // Only a count is kept, so the final message says whether any return failed
                    // but not which one.
                    if (!result.IsOk())
                        erros++;

                    mpbProcessamento.Value = i;
                    miolbInfo.Text = conta.PlanoNome;
                    // Called between accounts because the loop runs inside a page event handler,
                    // giving the label and bar a chance to refresh.
                    MioApplication.DoEvents();
                }
            }

            miolbInfo.Text = "";
            mpbProcessamento.Value = mpbProcessamento.Maximum;

            // Both labels start hidden in the designer and appear only after a run.
            miolbPA.Visible = true;
            miolbPAResultado.Visible = true;
            if (erros == 0)
                miolbPAResultado.Text = QuabeLor.Strings.MioResources.ProcessamentoRealizadoComSucesso;
            else
                miolbPAResultado.Text = QuabeLor.Strings.MioResources.ProcessamentoRealizadoComAlgunsErros;

            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Rebuilding the columns on each call keeps a single Nome column, even though the grid is
        /// reloaded every time the page is entered.
        /// </summary>
        private void LoadGridCiclo()
        {
            GridCicloFormat();
            GridCicloAddRows();
        }

        private void GridCicloFormat()
        {

            this.gridCiclo.Columns.Clear();

            this.gridCiclo.Columns.Add("1", "Nome");
            this.gridCiclo.Columns[0].DataPropertyName = "Nome";
            this.gridCiclo.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Loads all cycles and appends one extra TurmaCiclo as the last row, with its name taken
        /// from the SemCiclo resource. That object is never saved, but its ID is passed to
        /// SelectByCiclo like any other selected row.
        /// </summary>
        private void GridCicloAddRows()
        {
            TurmaCicloList list = TurmaCicloList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database);

            TurmaCiclo classe = new TurmaCiclo(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            classe.Nome = QuabeLor.Strings.MioResources.SemCiclo;
            list.Add(classe);

            this.gridCiclo.SetDataSource(list.AsGeneric);

        }

        private void LoadGridContas()
        {
            GridContasFormat();
            GridContasAddRows();
        }

        /// <summary>
        /// The balance column is bound to SaldoInv, while Processar tests and returns Saldo.
        /// </summary>
        private void GridContasFormat()
        {

            this.gridConta.Columns.Clear();

            this.gridConta.Columns.Add("Código", "Código");
            this.gridConta.Columns.Add("Nome", "Nome");
            this.gridConta.Columns.Add(QuabeLor.Strings.MioResources.Estado, "Estado");
            this.gridConta.Columns.Add("Saldo", "Saldo");

            this.gridConta.Columns[0].DataPropertyName = "PlanoCodigo";
            this.gridConta.Columns[1].DataPropertyName = "PlanoNome";
            this.gridConta.Columns[2].DataPropertyName = "Estado";
            this.gridConta.Columns[3].DataPropertyName = "SaldoInv";

            this.gridConta.Columns[0].Width = 80;
            this.gridConta.Columns[2].Width = 55;
            this.gridConta.Columns[3].Width = 70;
        }

        /// <summary>
        /// Collects users from the selected cycles or groups and handles each user once. It then
        /// keeps accounts by mode and binds the result to gridConta.
        /// </summary>
        private void GridContasAddRows()
        {
            
            // list collects users from every selection. uttemp is refilled for each selected row.
            UtilizadorList list = new UtilizadorList(Sige3AppBase.Database);
            UtilizadorList uttemp = new UtilizadorList(Sige3AppBase.Database);

            listConta = new UtilizadorContaList(Sige3AppBase.Database);
            // Holds the IDs of users already handled. Add returns false for a repeat ID, which
            // skips that user.
            HashSet<long> vistos = new HashSet<long>();


            // Cycle mode uses the current school year, Sige3AppBase.AnoLectivoID. Group mode calls
            // SelectByGrupoTodosAnoLectivos instead.
            if (this.rbOutras.Checked)
            {
                for (int i = 0; i < this.gridCiclo.SelectedRows.Count; i++)
                {
                    TurmaCiclo Ciclo = (TurmaCiclo)gridCiclo.SelectedRows[i].DataBoundItem;

                    uttemp.SelectByCiclo(Ciclo.ID, Sige3AppBase.AnoLectivoID);
                    // Results from every selected cycle or group are appended. A user reached
                    // through two selections is skipped below after the first time.
                    list.AddRange(uttemp);
                }
            }

            else
            {
                for (int i = 0; i < this.gridGruposUts.SelectedRows.Count; i++)
                {
                    UtilizadorGrupo Grupo = (UtilizadorGrupo)gridGruposUts.SelectedRows[i].DataBoundItem;

                    uttemp.SelectByGrupoTodosAnoLectivos(Grupo);
                    list.AddRange(uttemp);
                }
            }
           
            if (this.rbNormal.Checked)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Utilizador ut = list[i];
                    if (!vistos.Add(ut.ID))
                        continue;
                    
                    // An account is kept only if it is of type Artigos_de_apoio, ut.Conta has a
                    // negative balance, and MovimentosUltimosXDias returns false. Note that
                    // ut.Conta is the user's main account, not the account being tested.
                    // Everything else is removed from ut.ContaList itself. Example: a main balance
                    // of -5 with a plan query that finds no rows keeps the account; a main balance
                    // of 0 removes it.
                    ut.ContaList.RemoveAll(conta => !(conta.Tipo == ContaTipos.Artigos_de_apoio && !(ut.Conta.Saldo >= 0)) || MovimentosUltimosXDias(ut, conta.Tipo));
                    listConta.AddRange(ut.ContaList);
                }
            }
            else
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Utilizador ut = list[i];
                    if (!vistos.Add(ut.ID))
                        continue;
                    UtilizadorContaList contas = new UtilizadorContaList(Sige3AppBase.Database);

                    // With rdBtnActivos checked, the user's own ContaList is used and trimmed in
                    // place below. Otherwise SelectByUtilizador fills a new list.
                    if (rdBtnActivos.Checked)
                            contas = ut.ContaList;
                        else
                            contas.SelectByUtilizador(ut);

                    // Keeps Livros accounts when chkManuais is ticked, Subsidiada when chkSubsidio
                    // is ticked, and VisitasEstudo when chkVisitas is ticked. With no box ticked,
                    // every account is removed.
                    contas.RemoveAll(conta => !((conta.Tipo == ContaTipos.Livros && chkManuais.Checked)
                        || (conta.Tipo == ContaTipos.Subsidiada && chkSubsidio.Checked) || (conta.Tipo == ContaTipos.VisitasEstudo && chkVisitas.Checked)));
                    listConta.AddRange(contas);
                }
            }

            this.gridConta.SetDataSource(listConta.AsGeneric);
        }

        private void LoadGridGruposUts()
        {
            GridGruposUtsFormat();
            GridGruposUtsAddRows();
        }

        private void GridGruposUtsFormat()
        {
            this.gridGruposUts.Columns.Clear();

            this.gridGruposUts.Columns.Add("1", "Grupo");
            this.gridGruposUts.Columns[0].DataPropertyName = "Nome";
            this.gridGruposUts.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Lists every group, whatever the mode.
        /// </summary>
        private void GridGruposUtsAddRows()
        {
            {

                UtilizadorGrupoList list = new UtilizadorGrupoList(Sige3AppBase.Database);
                list.SelectAll();
                this.gridGruposUts.SetDataSource(list.AsGeneric);
            }
        }
        /// <summary>
        /// Shows the wizard modally and returns when it closes.
        /// </summary>
        public static void Run()
        {
            frmRetornoContasSubsidiadasWizard form = new frmRetornoContasSubsidiadasWizard();
            form.ShowDialog();
        }

        /// <summary>
        /// Acts only when this radio becomes checked, because unchecking the other radio also
        /// raises its event. Together with rbNormal_CheckedChanged, this leaves exactly one options
        /// group enabled.
        /// </summary>
        private void rbOutras_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOutras.Checked)
            {
                rgOutras.Enabled = true;
                rgNormal.Enabled = false;
            }
        }
        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                rgOutras.Enabled = false;
                rgNormal.Enabled = true;
            }
        }

        /// <summary>
        /// Returns false for any type other than Artigos_de_apoio. Otherwise it queries by the plan
        /// of the user's main account and the nudDias value, and returns true when at least one row
        /// comes back. In group mode it runs once per account, so there is one query for each
        /// Artigos_de_apoio account.
        /// </summary>
        private bool MovimentosUltimosXDias(QuabeLor.Business.Utilizadores.Utilizador ut, QuabeLor.Business.Utilizadores.Contas.ContaTipos Tipo)
        {
            if (Tipo != QuabeLor.Business.Utilizadores.Contas.ContaTipos.Artigos_de_apoio) return false;

            PlanoCCList lst = new PlanoCCList(Sige3AppBase.Database);
            lst.SelectRowByPlanoDias(ut.Conta.Plano.ID, Convert.ToInt32(this.nudDias.Value));

            if (lst.Count == 0)
                return false;

            else
                return true;

        }

        /// <summary>
        /// Wired to mioWizard1.Load by the designer; it has no body.
        /// </summary>
        private void mioWizard1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns cmsSeleccionar and the checkboxes created
        /// with it, then the base dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages.AddRange sets the page order: options, cycle, groups, accounts, processing. The
        /// designer ticks chkSubsidio and chkManuais, checks rdBtnActivos and hides grBxSubsidio;
        /// the constructor then overrides some of these settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grBxSubsidio = new System.Windows.Forms.GroupBox();
            this.rdBtnTodos = new System.Windows.Forms.RadioButton();
            this.rdBtnActivos = new System.Windows.Forms.RadioButton();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.miolbPA = new QuabeLor.Forms.Common.MioLabel();
            this.miolbPAResultado = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioPageContas = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridConta = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.cmsSeleccionar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblInstrucao2 = new QuabeLor.Forms.Common.MioLabel();
            this.lblInstrucao1 = new QuabeLor.Forms.Common.MioLabel();
            this.rbNormal = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbOutras = new QuabeLor.Forms.Common.MioRadioButton();
            this.rgNormal = new QuabeLor.Forms.Common.MioRadioGroup();
            this.lblDias = new QuabeLor.Forms.Common.MioLabel();
            this.nudDias = new QuabeLor.Forms.Common.MioNumericUpDown();
            this.rgOutras = new QuabeLor.Forms.Common.MioRadioGroup();
            this.chkVisitas = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkInativarContas = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkManuais = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPageGruposUts = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridGruposUts = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.gridCiclo = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioPageCiclo = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.grBxSubsidio.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.mioPageContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConta)).BeginInit();
            this.rgNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).BeginInit();
            this.rgOutras.SuspendLayout();
            this.mioPageGruposUts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGruposUts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCiclo)).BeginInit();
            this.mioPageCiclo.SuspendLayout();
            this.mioPageOpcoes.SuspendLayout();
            this.mioWizard1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grBxSubsidio
            // 
            this.grBxSubsidio.Controls.Add(this.rdBtnTodos);
            this.grBxSubsidio.Controls.Add(this.rdBtnActivos);
            this.grBxSubsidio.Location = new System.Drawing.Point(311, 20);
            this.grBxSubsidio.Name = "grBxSubsidio";
            this.grBxSubsidio.Size = new System.Drawing.Size(136, 39);
            this.grBxSubsidio.TabIndex = 4;
            this.grBxSubsidio.TabStop = false;
            this.grBxSubsidio.Visible = false;
            // 
            // rdBtnTodos
            // 
            this.rdBtnTodos.AutoSize = true;
            this.rdBtnTodos.Location = new System.Drawing.Point(72, 14);
            this.rdBtnTodos.Name = "rdBtnTodos";
            this.rdBtnTodos.Size = new System.Drawing.Size(54, 17);
            this.rdBtnTodos.TabIndex = 1;
            this.rdBtnTodos.Text = "Todas";
            this.rdBtnTodos.UseVisualStyleBackColor = true;
            // 
            // rdBtnActivos
            // 
            this.rdBtnActivos.AutoSize = true;
            this.rdBtnActivos.Checked = true;
            this.rdBtnActivos.Location = new System.Drawing.Point(6, 14);
            this.rdBtnActivos.Name = "rdBtnActivos";
            this.rdBtnActivos.Size = new System.Drawing.Size(60, 17);
            this.rdBtnActivos.TabIndex = 0;
            this.rdBtnActivos.TabStop = true;
            this.rdBtnActivos.Text = "Activas";
            this.rdBtnActivos.UseVisualStyleBackColor = true;
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.miolbPA);
            this.mioPageProcessar.Controls.Add(this.miolbPAResultado);
            this.mioPageProcessar.Controls.Add(this.mioLabel1);
            this.mioPageProcessar.Controls.Add(this.miolbInfo);
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(567, 305);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = "Processamento do retorno de saldo";
            // 
            // miolbPA
            // 
            this.miolbPA.AutoEllipsis = true;
            this.miolbPA.DoNotTranslate = false;
            this.miolbPA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miolbPA.IsTranslated = false;
            this.miolbPA.Location = new System.Drawing.Point(9, 135);
            this.miolbPA.Name = "miolbPA";
            this.miolbPA.Size = new System.Drawing.Size(199, 21);
            this.miolbPA.TabIndex = 54;
            this.miolbPA.Text = "Resultado do processamento";
            this.miolbPA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miolbPA.Visible = false;
            // 
            // miolbPAResultado
            // 
            this.miolbPAResultado.AutoEllipsis = true;
            this.miolbPAResultado.DoNotTranslate = false;
            this.miolbPAResultado.IsTranslated = false;
            this.miolbPAResultado.Location = new System.Drawing.Point(15, 156);
            this.miolbPAResultado.Name = "miolbPAResultado";
            this.miolbPAResultado.Size = new System.Drawing.Size(500, 95);
            this.miolbPAResultado.TabIndex = 53;
            this.miolbPAResultado.Text = "Resultado";
            this.miolbPAResultado.Visible = false;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 29);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(199, 21);
            this.mioLabel1.TabIndex = 52;
            this.mioLabel1.Text = "Processamento de retornos";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miolbInfo
            // 
            this.miolbInfo.AutoEllipsis = true;
            this.miolbInfo.DoNotTranslate = false;
            this.miolbInfo.IsTranslated = false;
            this.miolbInfo.Location = new System.Drawing.Point(12, 100);
            this.miolbInfo.Name = "miolbInfo";
            this.miolbInfo.Size = new System.Drawing.Size(506, 21);
            this.miolbInfo.TabIndex = 40;
            this.miolbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 62);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // mioPageContas
            // 
            this.mioPageContas.Controls.Add(this.gridConta);
            this.mioPageContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageContas.IsFinishPage = false;
            this.mioPageContas.Location = new System.Drawing.Point(0, 68);
            this.mioPageContas.Name = "mioPageContas";
            this.mioPageContas.Size = new System.Drawing.Size(567, 305);
            this.mioPageContas.TabIndex = 6;
            this.mioPageContas.Title = "Seleccione da lista as contas às quais pretende retornar o saldo";
            // 
            // gridConta
            // 
            this.gridConta.ActualRecordSTR = "Registo Actual:";
            this.gridConta.AllowUserToAddRows = false;
            this.gridConta.AllowUserToDeleteRows = false;
            this.gridConta.AllowUserToResizeRows = false;
            this.gridConta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridConta.DataBindList = null;
            this.gridConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConta.DoNotTranslate = false;
            this.gridConta.DoNotTranslateEnums = false;
            this.gridConta.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridConta.FoundRecordsSTR = "Registos encontrados:";
            this.gridConta.HasMouseOverStyle = true;
            this.gridConta.Location = new System.Drawing.Point(0, 0);
            this.gridConta.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridConta.Name = "gridConta";
            this.gridConta.NoRecordsSTR = "Sem registos";
            this.gridConta.ReadOnly = true;
            this.gridConta.RecordsFound = 0;
            this.gridConta.RowHeadersVisible = false;
            this.gridConta.RowTemplate.ContextMenuStrip = this.cmsSeleccionar;
            this.gridConta.SearchBuffer = "";
            this.gridConta.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridConta.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridConta.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridConta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConta.Show_integrated_search = true;
            this.gridConta.ShowOnlyFoundRecords = false;
            this.gridConta.ShowWaitingText = false;
            this.gridConta.Size = new System.Drawing.Size(567, 275);
            this.gridConta.TabIndex = 2;
            this.gridConta.TotalRecordsSTR = "Total Registos:";
            this.gridConta.WaitingText = "Por favor aguarde...";
            // 
            // cmsSeleccionar
            // 
            this.cmsSeleccionar.Name = "cmsSeleccionar";
            this.cmsSeleccionar.Size = new System.Drawing.Size(61, 4);
            // 
            // lblInstrucao2
            // 
            this.lblInstrucao2.AutoEllipsis = true;
            this.lblInstrucao2.AutoSize = true;
            this.lblInstrucao2.DoNotTranslate = false;
            this.lblInstrucao2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstrucao2.IsTranslated = false;
            this.lblInstrucao2.Location = new System.Drawing.Point(436, 17);
            this.lblInstrucao2.Name = "lblInstrucao2";
            this.lblInstrucao2.Size = new System.Drawing.Size(82, 19);
            this.lblInstrucao2.TabIndex = 9;
            this.lblInstrucao2.Text = "mioLabel2";
            this.lblInstrucao2.Visible = false;
            // 
            // lblInstrucao1
            // 
            this.lblInstrucao1.AutoEllipsis = true;
            this.lblInstrucao1.AutoSize = true;
            this.lblInstrucao1.DoNotTranslate = false;
            this.lblInstrucao1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstrucao1.IsTranslated = false;
            this.lblInstrucao1.Location = new System.Drawing.Point(338, 17);
            this.lblInstrucao1.Name = "lblInstrucao1";
            this.lblInstrucao1.Size = new System.Drawing.Size(82, 19);
            this.lblInstrucao1.TabIndex = 8;
            this.lblInstrucao1.Text = "mioLabel1";
            this.lblInstrucao1.Visible = false;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Location = new System.Drawing.Point(22, 208);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(14, 13);
            this.rbNormal.TabIndex = 7;
            this.rbNormal.TabStop = true;
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.Value = -1;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbOutras
            // 
            this.rbOutras.AutoSize = true;
            this.rbOutras.Location = new System.Drawing.Point(22, 50);
            this.rbOutras.Name = "rbOutras";
            this.rbOutras.Size = new System.Drawing.Size(14, 13);
            this.rbOutras.TabIndex = 6;
            this.rbOutras.TabStop = true;
            this.rbOutras.UseVisualStyleBackColor = true;
            this.rbOutras.Value = -1;
            this.rbOutras.CheckedChanged += new System.EventHandler(this.rbOutras_CheckedChanged);
            // 
            // rgNormal
            // 
            this.rgNormal.Controls.Add(this.lblDias);
            this.rgNormal.Controls.Add(this.nudDias);
            this.rgNormal.Location = new System.Drawing.Point(42, 208);
            this.rgNormal.Name = "rgNormal";
            this.rgNormal.Size = new System.Drawing.Size(463, 79);
            this.rgNormal.TabIndex = 5;
            this.rgNormal.TabStop = false;
            this.rgNormal.Text = "mioRadioGroup1";
            // 
            // lblDias
            // 
            this.lblDias.AutoEllipsis = true;
            this.lblDias.AutoSize = true;
            this.lblDias.DoNotTranslate = false;
            this.lblDias.IsTranslated = false;
            this.lblDias.Location = new System.Drawing.Point(24, 32);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(171, 13);
            this.lblDias.TabIndex = 4;
            this.lblDias.Text = "Sem movimentos há mais de (dias)";
            // 
            // nudDias
            // 
            this.nudDias.Location = new System.Drawing.Point(213, 30);
            this.nudDias.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudDias.Name = "nudDias";
            this.nudDias.Size = new System.Drawing.Size(58, 21);
            this.nudDias.TabIndex = 7;
            // 
            // rgOutras
            // 
            this.rgOutras.Controls.Add(this.chkVisitas);
            this.rgOutras.Controls.Add(this.grBxSubsidio);
            this.rgOutras.Controls.Add(this.chkSubsidio);
            this.rgOutras.Controls.Add(this.chkInativarContas);
            this.rgOutras.Controls.Add(this.chkManuais);
            this.rgOutras.Location = new System.Drawing.Point(42, 50);
            this.rgOutras.Name = "rgOutras";
            this.rgOutras.Size = new System.Drawing.Size(463, 141);
            this.rgOutras.TabIndex = 4;
            this.rgOutras.TabStop = false;
            this.rgOutras.Text = "mioRadioGroup1";
            // 
            // chkVisitas
            // 
            this.chkVisitas.AutoSize = true;
            this.chkVisitas.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVisitas.Location = new System.Drawing.Point(27, 80);
            this.chkVisitas.Name = "chkVisitas";
            this.chkVisitas.Size = new System.Drawing.Size(154, 17);
            this.chkVisitas.TabIndex = 5;
            this.chkVisitas.Text = "Conta de visitas de estudo";
            this.chkVisitas.UseVisualStyleBackColor = true;
            // 
            // chkSubsidio
            // 
            this.chkSubsidio.AutoSize = true;
            this.chkSubsidio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubsidio.Checked = true;
            this.chkSubsidio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubsidio.Location = new System.Drawing.Point(27, 34);
            this.chkSubsidio.Name = "chkSubsidio";
            this.chkSubsidio.Size = new System.Drawing.Size(111, 17);
            this.chkSubsidio.TabIndex = 0;
            this.chkSubsidio.Text = "Conta de subsídio";
            this.chkSubsidio.UseVisualStyleBackColor = true;
            // 
            // chkInativarContas
            // 
            this.chkInativarContas.AutoSize = true;
            this.chkInativarContas.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInativarContas.Location = new System.Drawing.Point(27, 103);
            this.chkInativarContas.Name = "chkInativarContas";
            this.chkInativarContas.Size = new System.Drawing.Size(109, 17);
            this.chkInativarContas.TabIndex = 3;
            this.chkInativarContas.Text = "Inativa as contas";
            this.chkInativarContas.UseVisualStyleBackColor = true;
            // 
            // chkManuais
            // 
            this.chkManuais.AutoSize = true;
            this.chkManuais.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkManuais.Checked = true;
            this.chkManuais.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkManuais.Location = new System.Drawing.Point(27, 57);
            this.chkManuais.Name = "chkManuais";
            this.chkManuais.Size = new System.Drawing.Size(160, 17);
            this.chkManuais.TabIndex = 1;
            this.chkManuais.Text = "Conta de manuais escolares";
            this.chkManuais.UseVisualStyleBackColor = true;
            // 
            // mioPageGruposUts
            // 
            this.mioPageGruposUts.Controls.Add(this.gridGruposUts);
            this.mioPageGruposUts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageGruposUts.IsFinishPage = false;
            this.mioPageGruposUts.Location = new System.Drawing.Point(0, 68);
            this.mioPageGruposUts.Name = "mioPageGruposUts";
            this.mioPageGruposUts.Size = new System.Drawing.Size(567, 305);
            this.mioPageGruposUts.TabIndex = 7;
            this.mioPageGruposUts.Title = "Grupo de Utilizadores";
            this.mioPageGruposUts.Visible = false;
            // 
            // gridGruposUts
            // 
            this.gridGruposUts.ActualRecordSTR = "Registo Actual:";
            this.gridGruposUts.AllowUserToAddRows = false;
            this.gridGruposUts.AllowUserToDeleteRows = false;
            this.gridGruposUts.AllowUserToResizeRows = false;
            this.gridGruposUts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridGruposUts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridGruposUts.DataBindList = null;
            this.gridGruposUts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGruposUts.DoNotTranslate = false;
            this.gridGruposUts.DoNotTranslateEnums = false;
            this.gridGruposUts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridGruposUts.FoundRecordsSTR = "Registos encontrados:";
            this.gridGruposUts.HasMouseOverStyle = true;
            this.gridGruposUts.Location = new System.Drawing.Point(0, 0);
            this.gridGruposUts.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridGruposUts.Name = "gridGruposUts";
            this.gridGruposUts.NoRecordsSTR = "Sem registos";
            this.gridGruposUts.ReadOnly = true;
            this.gridGruposUts.RecordsFound = 0;
            this.gridGruposUts.RowHeadersVisible = false;
            this.gridGruposUts.SearchBuffer = "";
            this.gridGruposUts.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridGruposUts.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridGruposUts.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridGruposUts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGruposUts.Show_integrated_search = true;
            this.gridGruposUts.ShowOnlyFoundRecords = false;
            this.gridGruposUts.ShowWaitingText = false;
            this.gridGruposUts.Size = new System.Drawing.Size(567, 275);
            this.gridGruposUts.TabIndex = 6;
            this.gridGruposUts.TotalRecordsSTR = "Total Registos:";
            this.gridGruposUts.WaitingText = "Por favor aguarde...";
            // 
            // gridCiclo
            // 
            this.gridCiclo.ActualRecordSTR = "Registo Actual:";
            this.gridCiclo.AllowUserToAddRows = false;
            this.gridCiclo.AllowUserToDeleteRows = false;
            this.gridCiclo.AllowUserToResizeRows = false;
            this.gridCiclo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCiclo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCiclo.DataBindList = null;
            this.gridCiclo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCiclo.DoNotTranslate = false;
            this.gridCiclo.DoNotTranslateEnums = false;
            this.gridCiclo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridCiclo.FoundRecordsSTR = "Registos encontrados:";
            this.gridCiclo.HasMouseOverStyle = true;
            this.gridCiclo.Location = new System.Drawing.Point(0, 0);
            this.gridCiclo.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridCiclo.Name = "gridCiclo";
            this.gridCiclo.NoRecordsSTR = "Sem registos";
            this.gridCiclo.RecordsFound = 0;
            this.gridCiclo.RowHeadersVisible = false;
            this.gridCiclo.SearchBuffer = "";
            this.gridCiclo.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridCiclo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridCiclo.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridCiclo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCiclo.Show_integrated_search = true;
            this.gridCiclo.ShowOnlyFoundRecords = false;
            this.gridCiclo.ShowWaitingText = false;
            this.gridCiclo.Size = new System.Drawing.Size(567, 275);
            this.gridCiclo.TabIndex = 4;
            this.gridCiclo.TotalRecordsSTR = "Total Registos:";
            this.gridCiclo.WaitingText = "Por favor aguarde...";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(289, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Indicar quais os tipo de contas que deseja retornar o saldo";
            // 
            // mioPageCiclo
            // 
            this.mioPageCiclo.Controls.Add(this.gridCiclo);
            this.mioPageCiclo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageCiclo.IsFinishPage = false;
            this.mioPageCiclo.Location = new System.Drawing.Point(0, 68);
            this.mioPageCiclo.Name = "mioPageCiclo";
            this.mioPageCiclo.Size = new System.Drawing.Size(567, 305);
            this.mioPageCiclo.TabIndex = 5;
            this.mioPageCiclo.Title = "Selecção de ciclo";
            // 
            // mioPageOpcoes
            // 
            this.mioPageOpcoes.Controls.Add(this.lblInstrucao2);
            this.mioPageOpcoes.Controls.Add(this.lblInstrucao1);
            this.mioPageOpcoes.Controls.Add(this.rbNormal);
            this.mioPageOpcoes.Controls.Add(this.rbOutras);
            this.mioPageOpcoes.Controls.Add(this.rgNormal);
            this.mioPageOpcoes.Controls.Add(this.rgOutras);
            this.mioPageOpcoes.Controls.Add(this.cLabel1);
            this.mioPageOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageOpcoes.IsFinishPage = false;
            this.mioPageOpcoes.Location = new System.Drawing.Point(0, 68);
            this.mioPageOpcoes.Name = "mioPageOpcoes";
            this.mioPageOpcoes.Size = new System.Drawing.Size(567, 305);
            this.mioPageOpcoes.TabIndex = 2;
            this.mioPageOpcoes.Title = "Opções de retorno";
            this.mioPageOpcoes.Visible = false;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Grupo de Utilizadores";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(567, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Retorno de saldo das contas subsidiadas";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageContas);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioPageGruposUts);
            this.mioWizard1.Controls.Add(this.mioPageCiclo);
            this.mioWizard1.Controls.Add(this.mioPageOpcoes);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageOpcoes,
            this.mioPageCiclo,
            this.mioPageGruposUts,
            this.mioPageContas,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(567, 431);
            this.mioWizard1.TabIndex = 1;
            this.mioWizard1.Load += new System.EventHandler(this.mioWizard1_Load);
            // 
            // frmRetornoContasSubsidiadasWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 431);
            this.Controls.Add(this.mioWizard1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmRetornoContasSubsidiadasWizard";
            this.Text = "Retorno de saldo";
            this.grBxSubsidio.ResumeLayout(false);
            this.grBxSubsidio.PerformLayout();
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConta)).EndInit();
            this.rgNormal.ResumeLayout(false);
            this.rgNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDias)).EndInit();
            this.rgOutras.ResumeLayout(false);
            this.rgOutras.PerformLayout();
            this.mioPageGruposUts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGruposUts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCiclo)).EndInit();
            this.mioPageCiclo.ResumeLayout(false);
            this.mioPageOpcoes.ResumeLayout(false);
            this.mioPageOpcoes.PerformLayout();
            this.mioWizard1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }


}
