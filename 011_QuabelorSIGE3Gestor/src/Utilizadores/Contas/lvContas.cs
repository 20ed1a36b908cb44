/*
 * Shows a user's accounts (UtilizadorConta) in a ListViewer grid and adds toolbar commands to act
 * on the selected account. The constructor registers each command with a handler and a security
 * action name; some commands also get a condition that decides when they apply. The commands that
 * create accounts go into a drop-down. Each of them checks UserHasContaTipo, asks the owning
 * Utilizador to force-create that account type, and then refreshes the grid and selects the new
 * row. ReturnSaldo checks that the cash register is open, asks for confirmation, may collect a
 * payment document, returns the balance and prints a ticket. Static entry points open the viewer
 * for all accounts or for one user, or return balances without showing the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Carregamentos;
using QuabeLor.Print;
using QuabeLor.Security;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Contas
{
    /// <summary>
    /// Grid viewer of UtilizadorConta rows; new and edit are switched off in InitializeComponent,
    /// so rows come into being only through the Criar commands or elsewhere.
    /// </summary>
    public class lvContas : ListViewer
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// InitializeComponent must run first because it sizes the groupBox1 and Filter controls
        /// inherited from ListViewer before any commands are added.
        /// </summary>
        public lvContas()
        {
            InitializeComponent();

            // Profile action for the viewer as a whole; each command below also names its own
            // action.
            Action = (QuabeLor.Security.IProfileAction)SecurityNS.Securities.Financeiro.Contas.ContasUtilizador;

            // The drop-down is built before the AddDialogCommand overloads that take
            // dropCriarContas, since those add their items into it.
            dropCriarContasButton = new System.Windows.Forms.ToolStripDropDownButton();
            dropCriarContasButton.Text = MioResources.CriarContas;
            dropCriarContasButton.Image = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Alterarpropriedades);
            dropCriarContas = new System.Windows.Forms.ToolStripDropDown();
            dropCriarContasButton.DropDown = dropCriarContas;

            // TestaConta is passed as the condition for loading an account, so suspended,
            // replaced, Suplementos, Artigos_de_apoio and RepresentanteSubsidiada accounts are
            // excluded.
            AddDialogCommand<UtilizadorConta>(MioResources.CarregarConta, QuabeLor.Resources.Properties.Resources.Carregamento, ivCarregamento.CarregarConta, TestaConta, SecurityNS.Securities.Financeiro.Contas.CarregarConta.ActionName);
            // Returning the balance uses the same TestaConta condition as loading.
            AddDialogCommand<UtilizadorConta>(MioResources.RetornarSaldo, QuabeLor.Resources.Properties.Resources.RetornarSaldo, ReturnSaldo, TestaConta, SecurityNS.Securities.ComprasVendasCarregamentos.Documentos.RetornarSaldo.ActionName);
            // No condition is passed here, so the current-account plan can be opened for any
            // account type or state.
            AddDialogCommand<UtilizadorConta>(MioResources.Contacorrente, QuabeLor.Resources.Properties.Resources.ContaCorrente, QuabeLor.SIGE3.Gestor.Planos.CC.lvPlanoCC.ShowByCC, SecurityNS.Securities.Financeiro.Contas.PlanosContaCorrente.ActionName);

            // This overload takes the drop-down as its first argument and puts the command there
            // instead of on the main toolbar.
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarSubsidiada, QuabeLor.Resources.Properties.Resources.IconContaSubsidiada, CriarContaSubsidiada, SecurityNS.Securities.Financeiro.Contas.CriarContaSubsidiada.ActionName);
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarArtigosApoio, QuabeLor.Resources.Properties.Resources.IconContaArtigosApoio, CriarArtApoio, SecurityNS.Securities.Financeiro.Contas.CriarContaArtigosApoio.ActionName);
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarManuaisEscolares, QuabeLor.Resources.Properties.Resources.IconContaLivros, CriarContaLivros, SecurityNS.Securities.Financeiro.Contas.CriarContaLivros.ActionName);
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarAutoConsumo, QuabeLor.Resources.Properties.Resources.IconContaArtigosApoio, CriarContaAutoConsumo, SecurityNS.Securities.Financeiro.Contas.CriarContaAutoConsumo.ActionName);
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarSuplementos, QuabeLor.Resources.Properties.Resources.IconContaArtigosApoio, CriarSuplemento, SecurityNS.Securities.Financeiro.Contas.CriarSuplemento.ActionName);
            AddDialogCommand<UtilizadorConta>(dropCriarContas, MioResources.CriarVisitaEstudo, QuabeLor.Resources.Properties.Resources.IconContaArtigosApoio, CriarVisitaEstudo, SecurityNS.Securities.Financeiro.Contas.CriarVisitaEstudo.ActionName);

            // The lambda hides the toggle for RepresentanteSubsidiada accounts; SuspenderConta
            // itself also rejects Normal accounts.
            AddDialogCommand<UtilizadorConta>(MioResources.Suspender + " / " + MioResources.Activar, QuabeLor.Resources.Properties.Resources.Suspensoes, SuspenderConta, pp => { return pp.Tipo != ContaTipos.RepresentanteSubsidiada ; }, SecurityNS.Securities.Financeiro.Contas.PlanosContaCorrente.ActionName);

            // Checked once at construction, so a viewer opened before the integration flag changes
            // keeps its old command set.
            if (MioApplication.SIGE.Params.Integracoes.IntegracaoSIGAActiva) 
                AddCommand<UtilizadorConta>(MioResources.SaldoSIGA, QuabeLor.Resources.Properties.Resources.ContaCorrente, GetSaldoSIGA, SecurityNS.Securities.Financeiro.Contas.ContasUtilizador.ActionName);


            Title = MioResources.Contas;

            // Adds the drop-down button built above to the viewer's toolbar.
            Tools.Items.Add(dropCriarContasButton);
            Tools.Items.Add(dropCriarContasButton);
        }

        /// <summary>
        /// Works on ParentObject, not on the selected account, and returns true on every path. On
        /// success it stores the fetched balance and shows the value read back from the database.
        /// On failure it shows the last stored value with an error message.
        /// </summary>
        private bool GetSaldoSIGA(UtilizadorConta conta)
        {
                Utilizador utilizador = ParentObject as Utilizador;
                // With no Utilizador parent, for example when opened through ShowAll, the command
                // ends without doing anything.
                if (utilizador == null) return true;

                

                // The 15000 argument is passed to the integration call as it stands.
                Result<decimal?> result = new IntegracaoSIGA().GetSaldoByUtilizador(ParentObject as Utilizador, 15000);
                    if (result.Ok)
                    {
                        // A null balance from the integration is stored as 0.
                        utilizador.SIGA.Saldo = result.Value ?? 0;
                        utilizador.SIGA.UpdateOrInsert();
                        utilizador.GetForcedCriarSIGA();
                       
                        // The shown amount comes from PropertiesProvider.SaldoSIGA after the
                        // upsert, not straight from result.Value.
                        MsgBox.ShowInfo("O saldo da conta SIGA é:" + MioConv.MoneyToStr( (decimal) Sige3AppBase.Database.PropertiesProvider.SaldoSIGA(utilizador.ID)));
                      
                    }
                    else
                    {
                        utilizador.GetForcedCriarSIGA();
                        var objSaldo = Sige3AppBase.Database.PropertiesProvider.SaldoSIGA(utilizador.ID);
                        // A null or DBNull stored balance is shown as 0, so a user with no saved
                        // SIGA balance sees zero plus the failure note.
                        string stringmoney = MioConv.MoneyToStr(objSaldo != null && objSaldo != System.DBNull.Value ? (decimal)Sige3AppBase.Database.PropertiesProvider.SaldoSIGA(utilizador.ID) : decimal.Zero);

                        MsgBox.ShowError("O saldo da conta SIGA é: " + stringmoney+ " (Não foi possível atualizar o saldo)"); 
                    }

                return true;
        }
         
        /// <summary>
        /// Condition for the load and return-balance commands: false for Suspensa accounts, for
        /// accounts whose Plano is Substituida, and for the three listed types. A null Plano passes
        /// the second check.
        /// </summary>
        private bool TestaConta(UtilizadorConta uc)
        {
            if (uc.Estado == EstadoContaTipos.Suspensa) return false;
            if (uc.Plano != null && uc.Plano.Substituida) return false;

            if (uc.Tipo == ContaTipos.Suplementos) return false;
            if (uc.Tipo == ContaTipos.Artigos_de_apoio) return false;
            if (uc.Tipo == ContaTipos.RepresentanteSubsidiada) return false;

            return true;
        }
        /// <summary>
        /// After the base delete succeeds, the account's linked Plano is marked deleted as well. If
        /// the base delete fails, item.NoError is returned and the plan is left untouched.
        /// </summary>
        public override bool Apagar(IDBEntityBase item)
        {
            if (base.Apagar(item))
            {
                Plano p = new Plano(Sige3AppBase.Database);
                UtilizadorConta uc = new UtilizadorConta(Sige3AppBase.Database);
                // SelectIncludingDeleteds is needed because the base call has just marked this
                // account deleted, and a plain Select could not load it to read refPlano.
                uc.SelectIncludingDeleteds(item.ID);
                p.Select(uc.refPlano);
                // The plan is flagged Deleteds.Deleted and updated rather than removed, which
                // matches the account's own deletion.
                p.deleted = Deleteds.Deleted;
                p.Update();

                return true;
            }
            else
                return item.NoError;
        }
                        
        /// <summary>
        /// Columns bind by property name as a string, so renaming PlanoCodigo, TipoAsStr or the
        /// others on UtilizadorConta breaks its column; the numbers are column widths.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("PlanoCodigo", MioResources.Codigo, 12);
            this.AddColumn("PlanoNome", MioResources.Nome, 50);
            this.AddColumn("TipoAsStr", MioResources.Tipo,14);
            this.AddColumn("SaldoAsStr", MioResources.Saldo, 12);
            this.AddColumn("SubstituidaAsStr", MioResources.Estado, 12);

            Refresh();
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvContas, UtilizadorContaList>();
        }
        public static DialogResult ShowBySelectUser()
        {
            // If the user picker returns null, ShowByUser returns Cancel without opening the list.
            return ShowByUser(lvUtilizadores.SelectOne());
        }
        public static DialogResult ShowByUser(Utilizador user)
        {
            if (user == null) return DialogResult.Cancel;
            // Rows are loaded with UtilizadorContaList.GetByUser for the given user and titled
            // ContasUtilizador.
            return Show<lvContas, Utilizador>(p => UtilizadorContaList.GetByUser(p), user, user, MioResources.ContasUtilizador);
        }
        public static UtilizadorConta ShowSelect(UtilizadorContaList list)
        {
            return ShowSelect<lvContas, UtilizadorConta>(list);
        }
       
        /// <summary>
        /// When the viewer has a parent, the new account's refUtilizador is set to the parent's ID;
        /// otherwise the item is returned as the base created it.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();

            if (ParentObject != null)
                ((tblUtilizadorConta)(item as UtilizadorConta)).refUtilizador = ParentObject.ID;

            return item;
        }
        /// <summary>
        /// Toggles between Activa and Suspensa: Activa becomes Suspensa, and any other state
        /// becomes Activa. Normal accounts are refused with an alert.
        /// </summary>
        private DialogResult SuspenderConta(UtilizadorConta pp)
        {
            if (pp.Tipo == ContaTipos.Normal)
            {
                MsgBox.Go(MsgTipo.Alert, MioResources.NaoEPossivelSuspenderContasDesteTipo, MsgBots.Ok);
                return DialogResult.Cancel;
            }

            if (pp.Estado == EstadoContaTipos.Activa)
                pp.Estado = EstadoContaTipos.Suspensa;
            else
                pp.Estado = EstadoContaTipos.Activa;

            // Refresh runs on both the failure and the success path, so the grid shows the stored
            // state after the toggle.
            if (!(pp.Update()))
            {
                Refresh();
                MsgBox.Go(MsgTipo.Error, pp.ErrorMsg(), MsgBots.Ok);
                return DialogResult.Cancel;
            }
            Refresh();
            return DialogResult.OK;
        }
        /// <summary>
        /// Requires a defined cash account with an open register and an explicit confirmation. It
        /// may ask for a payment document, calls pp.RetornarSaldo, and prints a ticket on success
        /// except for Livros and Subsidiada.
        /// </summary>
        private DialogResult ReturnSaldo(UtilizadorConta pp)
        {
            if (MioApplication.SIGE.Params.Caixa == null)
            {
                MsgBox.ShowError(MioResources.Conta_de_caixa_nao_definida);
                return DialogResult.Cancel;
            }
            if (!MioApplication.SIGE.Params.Caixa.IsInCaixaAberta())
            {
                MsgBox.ShowError(MioResources.CaixaFechado);
                return DialogResult.Cancel;
            }

            string msg = MioResources.TemCertezaQuePretendeRetornarSaldo;
            DialogResult r = MsgBox.Go(MsgTipo.Question, msg, MsgBots.Yes | MsgBots.No);
            // Only a No answer cancels; any other result goes on to the return.
            if (r == DialogResult.No) return DialogResult.Cancel;

            DocumentoPagamentoList list = new DocumentoPagamentoList(Sige3AppBase.Database);
            DocumentoPagamento doc = null;

            // A payment document is requested only when payment modes are active and the account
            // is Normal; otherwise the list stays empty.
            if (MioApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos && pp.Tipo == ContaTipos.Normal)
            {
                Plano planoEntidade = new Plano(Sige3AppBase.Database);

                // The form gets the negated balance, so a balance of 25.00 is offered as -25.00.
                // Cancelling the form returns null and aborts before anything is written.
                doc = frmModoPagamento.Run(-pp.Saldo);
                if (doc == null) return DialogResult.Cancel;

                list.Add(doc);
            }

            // The true flag and the possibly empty document list go to the business call, which
            // produces the document to print.
            RetornarSaldoResult res = pp.RetornarSaldo(true, list);
            // On success Livros and Subsidiada skip printing but still refresh and return OK.
            if (res.IsOk() && pp.Tipo != ContaTipos.Livros && pp.Tipo != ContaTipos.Subsidiada)
                PrintTicket(res.Documento);
            else if (!res.IsOk())
            {
                Refresh();
                MsgBox.Go(MsgTipo.Error, res.GetErrorMsg(), MsgBots.Ok);
                return DialogResult.Cancel;
            }
            Refresh();
            return DialogResult.OK;
        }
        public static DialogResult RetornarSaldo()
        {
            // Each selected user's Conta goes through the full ReturnSaldo flow, including its own
            // cash checks and confirmation prompt. The method returns OK whatever the individual
            // results.
            UtilizadorList list = lvUtilizadores.Select();
            if (list != null && list.Count > 0)
            {
                foreach (Utilizador u in list)
                    RetornarSaldo(u.Conta);
            }
            return DialogResult.OK;
        }
        public static DialogResult RetornarSaldo(UtilizadorConta c)
        {
            // A null account returns None; otherwise a new viewer instance is created only to run
            // the instance method ReturnSaldo.
            if (c == null) return DialogResult.None;
            lvContas lv = new lvContas();
            return lv.ReturnSaldo(c);
        }
        private void PrintTicket(Documento doc)
        {
            System.Drawing.Printing.PrinterSettings ps;
            // The print dialog picks the printer and format; Cancel ends the method without
            // printing.
            ImprimirGestorResult r = frmImprimir.Run();
            if (r.Result == ImprimirGestorResult.Results.Cancel)
                return;

            ps = new System.Drawing.Printing.PrinterSettings();
            ps.PrinterName = r.ImpressoraNome;

            // A4 uses the full-page report with an extra true argument. Any other choice uses the
            // A5 report if DocumentPrintA5 is set, else the full-page report without that
            // argument.
            if (r.Result == ImprimirGestorResult.Results.A4)
                QuabeLor.SIGE3.Reports.Financeiros.Documentos.NewDocumento_Print.Print2((Documento)doc, new ReportSettings(ps, false), true);
            else if (MioApplication.SIGE.Params.Documento.DocumentPrintA5)
                QuabeLor.SIGE3.Reports.Financeiros.Documentos.NewDocumento_PrintA5.Print2((Documento)doc, new ReportSettings(ps, false));
            else
                QuabeLor.SIGE3.Reports.Financeiros.Documentos.NewDocumento_Print.Print2((Documento)doc, new ReportSettings(ps, false));
        }
        /// <summary>
        /// Returns the first selected row's bound account, or null when nothing is selected.
        /// </summary>
        public UtilizadorConta GetUtilizadorConta()
        {
            if (Grid.SelectedRows.Count == 0) return null;
            return (UtilizadorConta)Grid.SelectedRows[0].DataBoundItem;
        }

        #region CriarContasTipos
        /// <summary>
        /// Runs only if the user has no Subsidiada account, active or not. It force-creates one
        /// with false, refreshes the user's account list, and counts success as a non-null account
        /// with an empty ErrorMsg.
        /// </summary>
        private System.Windows.Forms.DialogResult CriarContaSubsidiada(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.Subsidiada) == false)
            {
                UtilizadorConta uContaSubsidiada = user.GetForcedContaSubsidiada(false);
                // ContasRefresh runs right after creation so that the user's cached account list
                // includes the new account.
                user.ContasRefresh();

                if ((uContaSubsidiada != null) && string.IsNullOrEmpty(uContaSubsidiada.ErrorMsg()))
                {
                    Refresh();
                    // Refresh rebinds the grid first, so Grid.Select can find the new account
                    // among the reloaded rows.
                    Grid.Select(uContaSubsidiada);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uContaSubsidiada.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Same check-and-create flow for Livros, using GetForcedContaLivros(false).
        /// </summary>
        private System.Windows.Forms.DialogResult CriarContaLivros(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.Livros) == false)
            {
                UtilizadorConta uContaLivros = user.GetForcedContaLivros(false);
                user.ContasRefresh();

                if ((uContaLivros != null)&&string.IsNullOrEmpty(uContaLivros.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uContaLivros);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
            }

            MsgBox.ShowError(MioResources.ContajaExiste);
            return DialogResult.Cancel;
        }
        /// <summary>
        /// Same flow for SMS accounts; GetForcedContaSMS takes no argument.
        /// </summary>
        private System.Windows.Forms.DialogResult CriarContaSMS(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.SMS) == false)
            {
                UtilizadorConta uConta = user.GetForcedContaSMS();
                user.ContasRefresh();

                if ((uConta != null) && string.IsNullOrEmpty(uConta.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uConta);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uConta.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Same flow for Suplementos, through GetForcedCriarSuplemento.
        /// </summary>
        private System.Windows.Forms.DialogResult CriarSuplemento(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.Suplementos) == false)
            {
                UtilizadorConta uConta = user.GetForcedCriarSuplemento();
                user.ContasRefresh();

                if ((uConta != null) && string.IsNullOrEmpty(uConta.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uConta);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uConta.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Same flow for VisitasEstudo, through GetForcedContaVisitasEstudo(false).
        /// </summary>
        private System.Windows.Forms.DialogResult CriarVisitaEstudo(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;
            if (UserHasContaTipo(user, ContaTipos.VisitasEstudo) == false)
            {
                UtilizadorConta uConta = user.GetForcedContaVisitasEstudo(false);
                user.ContasRefresh();

                if ((uConta != null)&&string.IsNullOrEmpty(uConta.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uConta);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uConta.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Same flow for AutoConsumo, through GetForcedContaAutoConsumo.
        /// </summary>
        private System.Windows.Forms.DialogResult CriarContaAutoConsumo(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.AutoConsumo) == false)
            {
                UtilizadorConta uContaAutoConsumo = user.GetForcedContaAutoConsumo();
                user.ContasRefresh();

                if ((uContaAutoConsumo != null) && string.IsNullOrEmpty(uContaAutoConsumo.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uContaAutoConsumo);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uContaAutoConsumo.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Same flow for Artigos_de_apoio, through GetForcedContaArtigosApoio.
        /// </summary>
        private System.Windows.Forms.DialogResult CriarArtApoio(UtilizadorConta conta)
        {
            Utilizador user = conta.Utilizador;

            if (UserHasContaTipo(user, ContaTipos.Artigos_de_apoio) == false)
            {
                UtilizadorConta uConta = user.GetForcedContaArtigosApoio();
                user.ContasRefresh();

                if ((uConta != null) && string.IsNullOrEmpty(uConta.ErrorMsg()))
                {
                    Refresh();
                    Grid.Select(uConta);
                    MsgBox.ShowInfo(MioResources.ContaCriadaComSucesso);
                    return DialogResult.OK;
                }
                else
                {
                    MsgBox.ShowError(uConta.ErrorMsg());
                    return DialogResult.Cancel;
                }
            }
            else
            {
                MsgBox.ShowError(MioResources.ContajaExiste);
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Returns false for a null user or one with ID 0 or less. Otherwise it reloads the user's
        /// accounts and searches them, inactive ones included. A suspended Livros account therefore
        /// still counts, and CriarContaLivros shows ContajaExiste.
        /// </summary>
        private bool UserHasContaTipo(Utilizador user, QuabeLor.Business.Utilizadores.Contas.ContaTipos tipo)
        {
            if (user != null && user.ID > 0)
            {
                // The reload is needed so that an account created since the user object was loaded
                // is seen, which stops a second account of the same type from being created.
                user.ContasRefresh();

                foreach (UtilizadorConta conta in user.GetContaListIncludingInativas())
                    if (conta.Tipo == tipo)
                        return true;
            }

            return false;
        }         
        #endregion

        #region ControlesVarios
        /// <summary>
        /// Toolbar button that opens dropCriarContas; it is created in the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton dropCriarContasButton;
        /// <summary>
        /// Drop-down holding the six account-creation commands; it must exist before those
        /// AddDialogCommand calls.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDown dropCriarContas; 
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed designer container is released here; everything else is left to the
            // base viewer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 332);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(792, 54);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(7, 31);
            this.Filter.Margin = new System.Windows.Forms.Padding(5);
            this.Filter.Size = new System.Drawing.Size(792, 28);
            // 
            // lvContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanEdit = false;
            this.CanNew = false;
            this.HideEdit = true;
            this.HideNew = true;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "lvContas";
            this.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Size = new System.Drawing.Size(806, 392);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
