/*
 * Runs a five-page wizard that checks the users in a card request against required fields,
 * collects the operator's options and then exports the request. Run stamps the request date and
 * hands the request and its lines to the form before showing it modally. Both must be set before
 * the error page or the last page is reached. Page events drive the flow: the error page lists
 * users missing required fields, the confirm page checks process-number length, and the last page
 * runs ExportPedidoCartoes inside a database transaction and then lists the request's lines. The
 * lerros field carries the error list between the error page's forward and backward events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Applications;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Types.Enums;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms.CommonControls;



namespace QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes
{
    public class frmPedidoCartoesWizard : FormBase
    {
        private bool _pedidoPrinterSetAutoCards;
        /// <summary>
        /// Receives the generated file path after ExportPedido succeeds or fails. Only the
        /// non-blocked export path assigns it.
        /// </summary>
        private string _csvFilePath;
        private CartaoPedidoLinhaList _CartaoPedidoLinhaList;
        private CartaoPedido _cartaoPedido;
        private bool _pedidoHasErrors = false;
        /// <summary>
        /// Users failing the required-field checks. It stays null until the error page is first
        /// reached going forward. mioPageConfiguracaoAvancada_ShowFromBack tests it for null before
        /// reading Count.
        /// </summary>
        private UtilizadorList lerros;

        public frmPedidoCartoesWizard()
        {
            InitializeComponent();
            // The global validity date defaults to one year after the application's current time.
            // It is applied only if the operator ticks miochValidadeGlobal.
            dtValidadeGlobal.Value = Sige3AppBase.Now.AddYears(1);
            gridcomerros.AutoGenerateColumns = false;
            // Ticking either radio button re-enables Next, which the error page disables while it
            // shows a non-empty error list.
            cksemErros.CheckedChanged += new EventHandler(this.cksemErros_CheckedChanged);
            ckcomErros.CheckedChanged += new EventHandler(this.ckcomErros_CheckedChanged);
            InitWizard();
            this.Load += new EventHandler(this.frmPedidoCartoesWizard_Load);
            // The technology combo matters only in multi-card mode. Otherwise
            // mioPageLista_ShowFromNext takes the technology from the manager's request type.
            if (MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.MultiCartao)
            {
                mioLabel6.Visible = false;
                cmbTecnologia.Visible = false;
            }
            
            // Runs here and again on Load, so the translated captions replace the designer's
            // literal texts in both cases.
            AtribuirNomes();
            SetInfoLabel();
        }
        
        /// <summary>
        /// Either choice on the error page unlocks Next. ExportPedidoCartoes then reads cksemErros
        /// to decide whether failing lines are filtered out.
        /// </summary>
        private void ckcomErros_CheckedChanged(object sender, EventArgs e)
        {
            miowizard1.NextEnabled = true;
        }
        
        private void cksemErros_CheckedChanged(object sender, EventArgs e)
        {
            miowizard1.NextEnabled = true;
        }

        private void frmPedidoCartoesWizard_Load(object sender, EventArgs e)
        {
            // Overrides the designer's MaxLength of 9 with the configured maximum card-number
            // digits.
            tbNumeroInicial.MaxLength = MioApplication.SIGE.Params.CartaoMaxDigitos;
            tbNumeroInicial.Text = CartaoList.DefaultCardNumber().ToString();
            AtribuirNomes();
        }
        
        /// <summary>
        /// Replaces the designer-time captions with values from MioResources. It touches only text,
        /// so calling it more than once is harmless.
        /// </summary>
        private void AtribuirNomes()
        {
            miowizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Title = MioResources.PedidoCartoes+" - "+MioResources.Opcoes;
            pageopcoes.Title = MioResources.SeleccioneNumeroInicialPrevistoParaAtribuicao;

            ckNumeroCartao.Text = MioResources.MantemNumeroCartao;
            ckProcesso.Text = MioResources.UsaNProcesso;
            mioLabel5.Text = MioResources.Numero + ":";

            mioPageConfiguracaoAvancada.Title = MioResources.Cartoes + " - " + MioResources.CartoesComErros;
            miochValidadeGlobal.Text = MioResources.AtribuirValidadeTodosCartoes;
            mioPageConfiguracao.Title = MioResources.CamposObrigatoriosPedidoCartoes;
            mioPageLista.Title = MioResources.ListaCartoesExportados;
            dataGridViewTextBoxColumn1.HeaderText = MioResources.ListaCartoes;
            mioPageDescricao.Title = MioResources.ConfirmarOpcoes;
            mioLabel6.Text = MioResources.Tecnologia;
            cksemErros.Text = MioResources.GerarPedidoExcluindoErros;
            ckcomErros.Text = MioResources.GerarPedidoIncluindoErros;

            this.Text = MioResources.PedidoCartoes;
            miowizard1.FecharName = MioResources.Fechar;
            ckObrigatorio0.Text = MioResources.UtilizadorcomFoto;
            ckObrigatorio1.Text = MioResources.UtilizadorcomNome;
            ckObrigatorio2.Text = MioResources.UtilizadorcomNúmeroProcesso;
            ckObrigatorio3.Text = MioResources.UtilizadorcomTurma;
            ckObrigatorio4.Text = MioResources.Utilizadorcomgrupo;
            rbAtribuirTudo.Text = MioResources.RealizarPedidoCartaocomAtribuicao ;
            rbNaoAtribuir.Text = MioResources.RealizarPedidoCartao;
        }


        /// <summary>
        /// Sets the request's Data to now before the wizard opens. It returns only after the modal
        /// dialog closes, and reports no result to the caller.
        /// </summary>
        public static void Run(CartaoPedidoLinhaList cplista, CartaoPedido cartaoPedido)
        {
            frmPedidoCartoesWizard f = new frmPedidoCartoesWizard();
            cartaoPedido.Data = Sige3AppBase.Now;
            f.CartaoPedido = cartaoPedido;
            f.CartaoPedidoLinhaList = cplista;
            f.ShowDialog();

        }

        /// <summary>
        /// Reads the manager parameter on every access rather than caching it, so a change to the
        /// setting is seen by the next page event.
        /// </summary>
        public CartaoPedidoTipos CartaoPedidoTipo
        {
            get
            {
                return GetCartaoPedidoTipo();
            }
        }

        private CartaoPedidoTipos GetCartaoPedidoTipo()
        {
                return MioApplication.SIGE.Gestor.Params.CartaoPedidoTipo;// Retorna o tipo de cartao (Mtp ou PVC )
        }

        public CartaoPedidoLinhaList CartaoPedidoLinhaList
        {
            get
            {
                return _CartaoPedidoLinhaList;
            }
            set
            {
                _CartaoPedidoLinhaList = value;
            }
        }

        public CartaoPedido CartaoPedido
        {
            get
            {
                return _cartaoPedido;
            }
            set
            {
                _cartaoPedido = value;
            }
        }

        /// <summary>
        /// Only mioPageErros_ShowFromBack reads this flag, and it defaults to false.
        /// </summary>
        public bool PedidoHasErrors
        {
            get
            {
                return _pedidoHasErrors;
            }
            set
            {
                SetPedidoHasErrors(value);
            }
        }

        
        private void SetPedidoHasErrors(bool value)
        {
            _pedidoHasErrors = value;
        }

        

        /// <summary>
        /// Hooks the page events that drive navigation. mioPageDescricao's forward event runs the
        /// process-length check in mioWizardPage3_ShowFromNext.
        /// </summary>
        private void InitWizard()
        {
            mioPageConfiguracaoAvancada.ShowFromNext += new EventHandler(this.mioPageConfiguracaoAvancada_ShowFromNext);
            mioPageConfiguracaoAvancada.ShowFromBack += new EventHandler(this.mioPageConfiguracaoAvancada_ShowFromBack);
            mioPageDescricao.ShowFromNext += new EventHandler(this.mioWizardPage3_ShowFromNext);
            mioPageLista.ShowFromNext += new EventHandler(this.mioPageLista_ShowFromNext);
            
            // Under VerificaBloqueados, ExportPedidoCartoes takes the WebPedido path, which never
            // applies the global validity. This line disables the checkbox to match.
            miochValidadeGlobal.Enabled = !MioApplicationBase.Instance.VerificaBloqueados;
            // Fills the combo with CartaoTipoTecnologia values. GetSelected<CartaoTipoTecnologia>
            // reads them back in mioPageLista_ShowFromNext and ExportPedidoCartoes.
            cmbTecnologia.BindList<CartaoTipoTecnologia>();
        }

        /// <summary>
        /// Going back onto the error page when it had nothing to show jumps straight on to the
        /// required-fields page. Without this, Back from the options page would land on an empty
        /// error page.
        /// </summary>
        private void mioPageConfiguracaoAvancada_ShowFromBack(object sender, EventArgs e)
        {
            if (lerros == null)
                miowizard1.NextTo(mioPageConfiguracao);
            else
                if (lerros.Count == 0)
                    miowizard1.NextTo(mioPageConfiguracao);
        }

        /// <summary>
        /// Locks all navigation while the export runs. Only Next comes back on success, so the
        /// operator cannot go back and export the same request twice.
        /// </summary>
        private void mioPageLista_ShowFromNext(object sender, EventArgs e)
        {
            miowizard1.NextEnabled = false;
            miowizard1.CancelEnabled = false;
            miowizard1.BackEnabled = false;
            if (MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.MultiCartao)
            {
                // Casts one enum to another by numeric value. This relies on CartaoPedidoTipos and
                // CartaoTipoTecnologia sharing the same underlying numbers.
                _cartaoPedido.TipoTecnologia = (CartaoTipoTecnologia)MioApplication.SIGE.Gestor.Params.CartaoPedidoTipo;
            }
            else
                _cartaoPedido.TipoTecnologia = cmbTecnologia.GetSelected<CartaoTipoTecnologia>();
            // true opens the transaction here. On failure Back, Cancel and Next are all restored
            // so the operator can change options and retry.
            if (ExportPedidoCartoes(true))
            {
                LoadGridUtilizadores();
                miowizard1.NextEnabled = true;
            }
            else
            {
                miowizard1.NextEnabled = true;
                miowizard1.CancelEnabled = true;
                miowizard1.BackEnabled = true;
            }
        }

        /// <summary>
        /// Recomputes the error list each time the page is entered forward, so changes to the
        /// required-field checkboxes take effect. With no errors it ticks the exclude option and
        /// skips ahead to the options page.
        /// </summary>
        private void mioPageConfiguracaoAvancada_ShowFromNext(object sender, EventArgs e)
        {
            lerros = GetUtilizadoresComErros();
            if (lerros.Count == 0)
            {
                cksemErros.Checked = true;
                miowizard1.NextTo(pageopcoes);
            }
            else
            {
                gridcomerros.DataSource = lerros;
                // Next stays disabled until the operator picks one of the two radio buttons. Their
                // CheckedChanged handlers turn it back on.
                miowizard1.NextEnabled = false;
            }
        }


        /// <summary>
        /// Applies the ticked required-field rules to each line's user. Checks stop at the first
        /// failure, so a user missing both photo and name is added once. An unticked rule is never
        /// evaluated. Returns the users for display in gridcomerros.
        /// </summary>
        private UtilizadorList GetUtilizadoresComErros()
        {
            var lista = new UtilizadorList(Sige3AppBase.Database);
            bool valida;
            foreach (var item in _CartaoPedidoLinhaList)
            {
                valida = true;
                if (valida && ckObrigatorio0.Checked)
                {
                    if (item.Utilizador.refImagem == 0)
                        valida = false;
                }
                if (valida && ckObrigatorio1.Checked)
                {
                    if (String.IsNullOrEmpty(item.Utilizador.Nome))
                        valida = false;
                }
                if (valida && ckObrigatorio2.Checked)
                {
                    if (item.Utilizador.Processo == 0)
                        valida = false;
                }
                if (valida && ckObrigatorio3.Checked)
                {
                    if (item.Utilizador.Turma == null)
                        valida = false;
                }
                if (valida && ckObrigatorio4.Checked)
                {
                    // Dereferences Grupos directly, so every user on a line must have a non-null
                    // group list when this rule is ticked.
                    if (item.Utilizador.Grupos.Count == 0)
                        valida = false;
                }
                if (!valida)
                    lista.Add(item.Utilizador);
            }
            return lista;
        }

        /// <summary>
        /// Uses the same rules in the same order as GetUtilizadoresComErros, but returns the
        /// request lines themselves. These are what gets filtered out of the export. The two
        /// methods must be kept in step.
        /// </summary>
        private CartaoPedidoLinhaList GetListaComErros()
        {
            CartaoPedidoLinhaList lista = new CartaoPedidoLinhaList(Sige3AppBase.Database);
            bool valida;
            foreach (var item in _CartaoPedidoLinhaList)
            {
                valida = true;
                if (valida && ckObrigatorio0.Checked)
                {
                    if (item.Utilizador.refImagem == 0)
                        valida = false;
                }
                if (valida && ckObrigatorio1.Checked)
                {
                    if (String.IsNullOrEmpty(item.Utilizador.Nome))
                        valida = false;
                }
                if (valida && ckObrigatorio2.Checked)
                {
                    if (item.Utilizador.Processo == 0)
                        valida = false;
                }
                if (valida && ckObrigatorio3.Checked)
                {
                    if (item.Utilizador.Turma == null)
                        valida = false;
                }
                if (valida && ckObrigatorio4.Checked)
                {
                    if (item.Utilizador.Grupos.Count == 0)
                        valida = false;
                }
                if (!valida)
                    lista.Add(item);
            }
            return lista;
        }

        /// <summary>
        /// Reloads the request's lines from the database rather than using _CartaoPedidoLinhaList.
        /// It updates each one inside the transaction opened by ExportPedidoCartoes, so a failed
        /// export rolls the dates back too.
        /// </summary>
        private void SetCartaoPedidosDataValidadeGlobal()
        {
            CartaoPedidoLinhaList linhas = new CartaoPedidoLinhaList(Sige3AppBase.Database);
            linhas.SelectByCartaoPedido(_cartaoPedido);
            foreach (var item in linhas)
            {
                item.DataValidade = dtValidadeGlobal.Value;
                item.Update();
            }
        }

        /// <summary>
        /// Steps back once more when the request has no errors, passing over the page this handler
        /// is attached to.
        /// </summary>
        private void mioPageErros_ShowFromBack(object sender, EventArgs e)
        {
            if (!_pedidoHasErrors)
                miowizard1.Back();
        }

        /// <summary>
        /// Moves straight on past the page unless the request type is PVC.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            if (CartaoPedidoTipo != CartaoPedidoTipos.PVC)
            {
                miowizard1.Next();
            }
        }

        /// <summary>
        /// Runs when the confirm page is entered, only if process numbers are used as card numbers.
        /// A null result from CheckTamanhoProcesso lets the operator continue. A positive result
        /// shows the digit-limit message and returns to the options page.
        /// </summary>
        private void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
        {

            if (ckProcesso.Checked)
            {
                object resultado = Sige3AppBase.Database.PropertiesProvider.CheckTamanhoProcesso(MioApplication.SIGE.Params.CartaoMaxDigitos);
                if (resultado == null)
                {
                    return;
                }

                if ((int)resultado > 0)
                {
                    MessageBox.Show(string.Format(QuabeLor.Strings.MioResources.O_numero_do_cartao_nao_pode_ter_mais_que_x_digitos, MioApplication.SIGE.Params.CartaoMaxDigitos.ToString()));
                    miowizard1.BackTo(pageopcoes);
                }
                else
                {
                }
            }
        }
        
        /// <summary>
        /// Columns are filled by position: card number, user name, then Obs. This must match the
        /// column order in mioDataGridView2.
        /// </summary>
        private void LoadGridUtilizadores()
        {

            mioDataGridView2.Rows.Clear();
            for (int i = 0; i < CartaoPedido.Linhas.Count; i++)
            {
                mioDataGridView2.Rows.Add(CartaoPedido.Linhas[i].CardNumber.ToString(), CartaoPedido.Linhas[i].UtilizadorNome, CartaoPedido.Linhas[i].Obs);
            }

        }


        /// <summary>
        /// TransStart is passed to the ...IfStartedByMe calls. Error and cancel results close the
        /// progress form and show a stop message after rollback. Any other non-ok result rolls back
        /// silently. An exception is only written to the console, rolled back and reported as
        /// false.
        /// </summary>
        private bool ExportPedidoCartoes(bool TransStart)
        {
            string msg = "";
            PedidoCartoesExport n = new PedidoCartoesExport(_cartaoPedido);
            PedidoProcessamentoTipo tipoProcessamento;
            // The default is rbNaoAtribuir, which maps to ApenasAssociar. Only the non-blocked
            // ExportPedido path uses this value.
            if (rbAtribuirTudo.Checked)
                tipoProcessamento = PedidoProcessamentoTipo.Tudo;
            else
                tipoProcessamento = PedidoProcessamentoTipo.ApenasAssociar;
            CartaoPedidoLinhaList listacomerros = null;

            Sige3AppBase.Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                // When excluding errors, the failing lines are filtered from the export and kept
                // for InsertNewPedido after a successful export. Otherwise listacomerros stays
                // null and nothing extra is inserted.
                if (cksemErros.Checked)
                {
                    listacomerros = GetListaComErros();
                    n.FilterUtilizadoresComErros(listacomerros);
                }
                
                Carrinho.ExportacaoResults exportResult;
                if (MioApplicationBase.Instance.VerificaBloqueados)
                {
                    
                    // The blocked path sends the technology from the combo even when the combo is
                    // hidden, and ignores tipoProcessamento and the global validity.
                    exportResult = n.WebPedido(MioConv.ToLong(tbNumeroInicial.Text), ckProcesso.Checked,ckNumeroCartao.Checked, cmbTecnologia.GetSelected<CartaoTipoTecnologia>());
                    if (exportResult.Result == Carrinho.ExportacaoResultsTipos.error)
                    {
                        n.FormProgress.Close(); msg = QuabeLor.Strings.MioResources.OcorreuUmErro + "\r\n" + QuabeLor.Strings.MioResources.AoCriarPedidoCartoes;
                    }
                    else if (exportResult.Result == Carrinho.ExportacaoResultsTipos.ok)
                    {
                        // fazer insert de pedido cartao BD
                        if (listacomerros != null)
                        {

                            CartaoPedido.InsertNewPedido(listacomerros);
                        }
                        // The web path commits and returns without any success message. The file
                        // path below ends with FinishExport's message.
                        Sige3AppBase.Database.CommitIfStartedByMe(TransStart); 
                        return true;
                    }
                    else if (exportResult.Result == Carrinho.ExportacaoResultsTipos.cancel)
                    {
                        n.FormProgress.Close(); msg = QuabeLor.Strings.MioResources.ProcessoCancelado;
                    }
                }
                else
                {
                    // The validity dates are written before the export so the exported lines carry
                    // them, and under the same transaction.
                    if (miochValidadeGlobal.Checked)
                        SetCartaoPedidosDataValidadeGlobal();

                    exportResult = n.ExportPedido(CartaoPedidoTipo, MioConv.ToLong(tbNumeroInicial.Text), ckProcesso.Checked, ckNumeroCartao.Checked, tipoProcessamento, cmbTecnologia.GetSelected<CartaoTipoTecnologia>());
                    _csvFilePath = n.GeneratedFilePath;

                    if (exportResult.Result == Carrinho.ExportacaoResultsTipos.error)
                    {
                        n.FormProgress.Close(); msg = QuabeLor.Strings.MioResources.OcorreuUmErro + "\r\n" + QuabeLor.Strings.MioResources.AoCriarPedidoCartoes;
                    }
                    else if (exportResult.Result == Carrinho.ExportacaoResultsTipos.ok)
                    {
                        // fazer insert de pedido cartao BD
                        if (listacomerros != null)
                        {

                            CartaoPedido.InsertNewPedido(listacomerros);
                        }
                        Sige3AppBase.Database.CommitIfStartedByMe(TransStart);
                        // The commit happens before FinishExport, so the success message appears
                        // only once the data is saved. FinishExport always returns true.
                        return FinishExport(n.CSVPedido, ImportarPedidosTipos.AssociarEactivar);
                    }
                    else if (exportResult.Result == Carrinho.ExportacaoResultsTipos.cancel)
                    {
                        n.FormProgress.Close(); msg = QuabeLor.Strings.MioResources.ProcessoCancelado;
                    }
                }


                // Reached only for error, cancel or an unrecognised result, since the ok branches
                // return earlier.
                Sige3AppBase.Database.RollbackIfStartedByMe(TransStart);
                if (!string.IsNullOrEmpty(msg))
                    MsgBox.Go(MsgTipo.Stop, msg, MsgBots.Ok);
                return false;
            }
            catch (Exception ex)
            {
                Console.Write(ex);
                Sige3AppBase.Database.RollbackIfStartedByMe(TransStart);
                return false;
            }
        }


        /// <summary>
        /// Neither parameter is used. It only reports that the request file was created and returns
        /// true.
        /// </summary>
        private bool FinishExport(CSVPedidoCartaoList csvPedidoCartaoList, ImportarPedidosTipos res)
        {
            MsgBox.Go(MsgTipo.Info, MioResources.FicheiroPedidoCartoes + " \r\n" + MioResources.CriadoComSucesso, MsgBots.Ok);
            return true;
        }

        private void miochValidadeGlobal_CheckedChanged(object sender, EventArgs e)
        {
            dtValidadeGlobal.Visible = miochValidadeGlobal.Checked;
        }

        private void ckNumeroCartao_CheckedChanged(object sender, EventArgs e)
        {
            SetInfoLabel();
        }

        private void ckProcesso_CheckedChanged(object sender, EventArgs e)
        {
            SetInfoLabel();
        }

        /// <summary>
        /// Rebuilds the text from the heading each time, so repeated toggles do not keep appending.
        /// It picks one of four rule texts from the two checkboxes: both ticked, only card number,
        /// only process number, or neither.
        /// </summary>
        private void SetInfoLabel()
        {
            lbinformacoes.Text = MioResources.A_geração_de_cartão_segue_a_seguinte_regra + ":\n";
            if (ckProcesso.Checked && ckNumeroCartao.Checked)
            {
                lbinformacoes.Text += MioResources.Infopedidotudoseleccionado;
            }
            else if (ckNumeroCartao.Checked)
            {
                lbinformacoes.Text += MioResources.InfopedidoSocartaoseleccionado;
            }
            else if (ckProcesso.Checked)
            {
                lbinformacoes.Text += MioResources.InfopedidoSoprocessoseleccionado;
            }
            else
            {
                lbinformacoes.Text += MioResources.Infopedidonadaseleccionado;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page order added to Pages sets the navigation: required fields, errors, options,
        /// confirm, then the finishing list. All five required-field boxes start ticked,
        /// rbNaoAtribuir starts selected, and the validity picker starts hidden. The error grid
        /// binds Processo, Nome and GrupoNome by property name, while the result grid is filled row
        /// by row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.ckcomErros = new QuabeLor.Forms.Common.MioRadioButton();
            this.cksemErros = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioPageConfiguracao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gb1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.ckObrigatorio0 = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckObrigatorio4 = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckObrigatorio3 = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckObrigatorio2 = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckObrigatorio1 = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioPageLista = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioDataGridView2 = new QuabeLor.Forms.Data.MioDataGridView();
            this.mioPageDescricao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.rbAtribuirTudo = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbNaoAtribuir = new QuabeLor.Forms.Common.MioRadioButton();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.UtilizadorGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.miowizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.pageopcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.miochValidadeGlobal = new QuabeLor.Forms.Common.MioCheckBox();
            this.dtValidadeGlobal = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.cmbTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.ckNumeroCartao = new QuabeLor.Forms.Common.MioCheckBox();
            this.ckProcesso = new QuabeLor.Forms.Common.MioCheckBox();
            this.tbNumeroInicial = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.lbinformacoes = new QuabeLor.Forms.Common.MioLabel();
            this.mioPageConfiguracaoAvancada = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.gridcomerros = new QuabeLor.Forms.Data.MioDataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Obs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageConfiguracao.SuspendLayout();
            this.gb1.SuspendLayout();
            this.mioPageLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView2)).BeginInit();
            this.mioPageDescricao.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.miowizard1.SuspendLayout();
            this.pageopcoes.SuspendLayout();
            this.mioPageConfiguracaoAvancada.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcomerros)).BeginInit();
            this.SuspendLayout();
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(30, 33);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(197, 14);
            this.mioLabel8.TabIndex = 14;
            this.mioLabel8.Text = "Opções de atribuição de cartão";
            // 
            // ckcomErros
            // 
            this.ckcomErros.AutoSize = true;
            this.ckcomErros.Location = new System.Drawing.Point(12, 18);
            this.ckcomErros.Name = "ckcomErros";
            this.ckcomErros.Size = new System.Drawing.Size(441, 17);
            this.ckcomErros.TabIndex = 14;
            this.ckcomErros.Text = "Continuar mantendo TODOS os utilizadores, mesmo com erros nos campos obrigatórios";
            this.ckcomErros.UseVisualStyleBackColor = true;
            this.ckcomErros.Value = -1;
            // 
            // cksemErros
            // 
            this.cksemErros.AutoSize = true;
            this.cksemErros.Location = new System.Drawing.Point(12, 45);
            this.cksemErros.Name = "cksemErros";
            this.cksemErros.Size = new System.Drawing.Size(391, 17);
            this.cksemErros.TabIndex = 13;
            this.cksemErros.Text = "Continuar mantendo APENAS utilizadores sem erros nos campos obrigatórios";
            this.cksemErros.UseVisualStyleBackColor = true;
            this.cksemErros.Value = -1;
            // 
            // mioPageConfiguracao
            // 
            this.mioPageConfiguracao.Controls.Add(this.gb1);
            this.mioPageConfiguracao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageConfiguracao.IsFinishPage = false;
            this.mioPageConfiguracao.Location = new System.Drawing.Point(0, 64);
            this.mioPageConfiguracao.Name = "mioPageConfiguracao";
            this.mioPageConfiguracao.Size = new System.Drawing.Size(516, 201);
            this.mioPageConfiguracao.TabIndex = 5;
            this.mioPageConfiguracao.Title = "Campos obrigatórios para o pedido de cartões";
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.ckObrigatorio0);
            this.gb1.Controls.Add(this.ckObrigatorio4);
            this.gb1.Controls.Add(this.ckObrigatorio3);
            this.gb1.Controls.Add(this.ckObrigatorio2);
            this.gb1.Controls.Add(this.ckObrigatorio1);
            this.gb1.DoNotTranslate = false;
            this.gb1.Location = new System.Drawing.Point(12, 6);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(492, 180);
            this.gb1.TabIndex = 1;
            this.gb1.TabStop = false;
            // 
            // ckObrigatorio0
            // 
            this.ckObrigatorio0.AutoSize = true;
            this.ckObrigatorio0.Checked = true;
            this.ckObrigatorio0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckObrigatorio0.Location = new System.Drawing.Point(24, 22);
            this.ckObrigatorio0.Name = "ckObrigatorio0";
            this.ckObrigatorio0.Size = new System.Drawing.Size(111, 17);
            this.ckObrigatorio0.TabIndex = 12;
            this.ckObrigatorio0.Text = "UtilizadorcomFoto";
            this.ckObrigatorio0.UseVisualStyleBackColor = true;
            // 
            // ckObrigatorio4
            // 
            this.ckObrigatorio4.AutoSize = true;
            this.ckObrigatorio4.Checked = true;
            this.ckObrigatorio4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckObrigatorio4.Location = new System.Drawing.Point(24, 152);
            this.ckObrigatorio4.Name = "ckObrigatorio4";
            this.ckObrigatorio4.Size = new System.Drawing.Size(117, 17);
            this.ckObrigatorio4.TabIndex = 11;
            this.ckObrigatorio4.Text = "Utilizadorcomgrupo";
            this.ckObrigatorio4.UseVisualStyleBackColor = true;
            // 
            // ckObrigatorio3
            // 
            this.ckObrigatorio3.AutoSize = true;
            this.ckObrigatorio3.Checked = true;
            this.ckObrigatorio3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckObrigatorio3.Location = new System.Drawing.Point(24, 120);
            this.ckObrigatorio3.Name = "ckObrigatorio3";
            this.ckObrigatorio3.Size = new System.Drawing.Size(119, 17);
            this.ckObrigatorio3.TabIndex = 10;
            this.ckObrigatorio3.Text = "UtilizadorcomTurma";
            this.ckObrigatorio3.UseVisualStyleBackColor = true;
            // 
            // ckObrigatorio2
            // 
            this.ckObrigatorio2.AutoSize = true;
            this.ckObrigatorio2.Checked = true;
            this.ckObrigatorio2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckObrigatorio2.Location = new System.Drawing.Point(24, 87);
            this.ckObrigatorio2.Name = "ckObrigatorio2";
            this.ckObrigatorio2.Size = new System.Drawing.Size(169, 17);
            this.ckObrigatorio2.TabIndex = 9;
            this.ckObrigatorio2.Text = "UtilizadorcomNúmeroProcesso";
            this.ckObrigatorio2.UseVisualStyleBackColor = true;
            // 
            // ckObrigatorio1
            // 
            this.ckObrigatorio1.AutoSize = true;
            this.ckObrigatorio1.Checked = true;
            this.ckObrigatorio1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckObrigatorio1.Location = new System.Drawing.Point(24, 55);
            this.ckObrigatorio1.Name = "ckObrigatorio1";
            this.ckObrigatorio1.Size = new System.Drawing.Size(116, 17);
            this.ckObrigatorio1.TabIndex = 8;
            this.ckObrigatorio1.Text = "UtilizadorcomNome";
            this.ckObrigatorio1.UseVisualStyleBackColor = true;
            // 
            // mioPageLista
            // 
            this.mioPageLista.Controls.Add(this.mioDataGridView2);
            this.mioPageLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageLista.IsFinishPage = true;
            this.mioPageLista.Location = new System.Drawing.Point(0, 64);
            this.mioPageLista.Name = "mioPageLista";
            this.mioPageLista.Size = new System.Drawing.Size(516, 201);
            this.mioPageLista.TabIndex = 8;
            this.mioPageLista.Title = "Lista de Cartões exportados";
            // 
            // mioDataGridView2
            // 
            this.mioDataGridView2.AllowUserToAddRows = false;
            this.mioDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mioDataGridView2.ColumnHeadersHeight = 30;
            this.mioDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Nome,
            this.Obs});
            this.mioDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioDataGridView2.DoNotTranslate = false;
            this.mioDataGridView2.DoNotTranslateEnums = false;
            this.mioDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.mioDataGridView2.MultiSelect = false;
            this.mioDataGridView2.Name = "mioDataGridView2";
            this.mioDataGridView2.ReadOnly = true;
            this.mioDataGridView2.RowHeadersVisible = false;
            this.mioDataGridView2.RowTemplate.Height = 30;
            this.mioDataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mioDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mioDataGridView2.Size = new System.Drawing.Size(516, 201);
            this.mioDataGridView2.TabIndex = 2;
            this.mioDataGridView2.TabStop = false;
            // 
            // mioPageDescricao
            // 
            this.mioPageDescricao.Controls.Add(this.rbAtribuirTudo);
            this.mioPageDescricao.Controls.Add(this.mioLabel8);
            this.mioPageDescricao.Controls.Add(this.rbNaoAtribuir);
            this.mioPageDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageDescricao.IsFinishPage = false;
            this.mioPageDescricao.Location = new System.Drawing.Point(0, 64);
            this.mioPageDescricao.Name = "mioPageDescricao";
            this.mioPageDescricao.Size = new System.Drawing.Size(516, 201);
            this.mioPageDescricao.TabIndex = 4;
            this.mioPageDescricao.Title = "Confirmar opções";
            // 
            // rbAtribuirTudo
            // 
            this.rbAtribuirTudo.AutoSize = true;
            this.rbAtribuirTudo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAtribuirTudo.Location = new System.Drawing.Point(33, 114);
            this.rbAtribuirTudo.Name = "rbAtribuirTudo";
            this.rbAtribuirTudo.Size = new System.Drawing.Size(213, 18);
            this.rbAtribuirTudo.TabIndex = 15;
            this.rbAtribuirTudo.Text = "RealizarPedidoCartaocomAtribuicao";
            this.rbAtribuirTudo.UseVisualStyleBackColor = true;
            this.rbAtribuirTudo.Value = -1;
            // 
            // rbNaoAtribuir
            // 
            this.rbNaoAtribuir.AutoSize = true;
            this.rbNaoAtribuir.Checked = true;
            this.rbNaoAtribuir.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNaoAtribuir.Location = new System.Drawing.Point(33, 79);
            this.rbNaoAtribuir.Name = "rbNaoAtribuir";
            this.rbNaoAtribuir.Size = new System.Drawing.Size(136, 18);
            this.rbNaoAtribuir.TabIndex = 10;
            this.rbNaoAtribuir.TabStop = true;
            this.rbNaoAtribuir.Text = "RealizarPedidoCartao";
            this.rbNaoAtribuir.UseVisualStyleBackColor = true;
            this.rbNaoAtribuir.Value = -1;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.ckcomErros);
            this.mioGroupBox1.Controls.Add(this.cksemErros);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 131);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(516, 70);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // UtilizadorGrupo
            // 
            this.UtilizadorGrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UtilizadorGrupo.DataPropertyName = "GrupoNome";
            this.UtilizadorGrupo.FillWeight = 30F;
            this.UtilizadorGrupo.HeaderText = "UtilizadorGrupo";
            this.UtilizadorGrupo.Name = "UtilizadorGrupo";
            this.UtilizadorGrupo.ReadOnly = true;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Lista de Cartões exportados";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(516, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Pedido Cartões - Opções";
            // 
            // miowizard1
            // 
            this.miowizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.miowizard1.BackVisible = true;
            this.miowizard1.CanBack = true;
            this.miowizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.miowizard1.CommonHeader = this.mioWizardHeader1;
            this.miowizard1.Controls.Add(this.mioPageLista);
            this.miowizard1.Controls.Add(this.mioPageDescricao);
            this.miowizard1.Controls.Add(this.pageopcoes);
            this.miowizard1.Controls.Add(this.mioPageConfiguracaoAvancada);
            this.miowizard1.Controls.Add(this.mioPageConfiguracao);
            this.miowizard1.Controls.Add(this.mioWizardHeader1);
            this.miowizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miowizard1.FecharName = "Fechar";
            this.miowizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miowizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.miowizard1.Location = new System.Drawing.Point(0, 0);
            this.miowizard1.Name = "miowizard1";
            this.miowizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageConfiguracao,
            this.mioPageConfiguracaoAvancada,
            this.pageopcoes,
            this.mioPageDescricao,
            this.mioPageLista});
            this.miowizard1.PageTitleAsDescription = true;
            this.miowizard1.Size = new System.Drawing.Size(516, 323);
            this.miowizard1.TabIndex = 2;
            // 
            // pageopcoes
            // 
            this.pageopcoes.Controls.Add(this.mioLabel1);
            this.pageopcoes.Controls.Add(this.miochValidadeGlobal);
            this.pageopcoes.Controls.Add(this.dtValidadeGlobal);
            this.pageopcoes.Controls.Add(this.cmbTecnologia);
            this.pageopcoes.Controls.Add(this.mioLabel6);
            this.pageopcoes.Controls.Add(this.ckNumeroCartao);
            this.pageopcoes.Controls.Add(this.ckProcesso);
            this.pageopcoes.Controls.Add(this.tbNumeroInicial);
            this.pageopcoes.Controls.Add(this.mioLabel5);
            this.pageopcoes.Controls.Add(this.lbinformacoes);
            this.pageopcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageopcoes.IsFinishPage = false;
            this.pageopcoes.Location = new System.Drawing.Point(0, 64);
            this.pageopcoes.Name = "pageopcoes";
            this.pageopcoes.Size = new System.Drawing.Size(516, 201);
            this.pageopcoes.TabIndex = 7;
            this.pageopcoes.Title = "Selecione o número inicial previsto para a atribuição";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(-206, -297);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(235, 123);
            this.mioLabel1.TabIndex = 13;
            // 
            // miochValidadeGlobal
            // 
            this.miochValidadeGlobal.AutoSize = true;
            this.miochValidadeGlobal.Location = new System.Drawing.Point(88, 112);
            this.miochValidadeGlobal.Name = "miochValidadeGlobal";
            this.miochValidadeGlobal.Size = new System.Drawing.Size(196, 17);
            this.miochValidadeGlobal.TabIndex = 12;
            this.miochValidadeGlobal.Text = "Atribuir Validade a todos os cartões";
            this.miochValidadeGlobal.UseVisualStyleBackColor = true;
            this.miochValidadeGlobal.CheckedChanged += new System.EventHandler(this.miochValidadeGlobal_CheckedChanged);
            // 
            // dtValidadeGlobal
            // 
            this.dtValidadeGlobal.CustomFormat = "dd-MM-yyyy";
            this.dtValidadeGlobal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtValidadeGlobal.Location = new System.Drawing.Point(293, 112);
            this.dtValidadeGlobal.Name = "dtValidadeGlobal";
            this.dtValidadeGlobal.Size = new System.Drawing.Size(85, 21);
            this.dtValidadeGlobal.TabIndex = 11;
            this.dtValidadeGlobal.Visible = false;
            // 
            // cmbTecnologia
            // 
            this.cmbTecnologia.AutoSort = true;
            this.cmbTecnologia.CanHaveNull = false;
            this.cmbTecnologia.ConstrutorVazio = false;
            this.cmbTecnologia.DisableSearch = false;
            this.cmbTecnologia.FormattingEnabled = true;
            this.cmbTecnologia.InListRefresh = false;
            this.cmbTecnologia.Location = new System.Drawing.Point(91, 6);
            this.cmbTecnologia.Name = "cmbTecnologia";
            this.cmbTecnologia.NullName = "Nenhum";
            this.cmbTecnologia.Size = new System.Drawing.Size(184, 21);
            this.cmbTecnologia.TabIndex = 10;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(8, 9);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(62, 13);
            this.mioLabel6.TabIndex = 9;
            this.mioLabel6.Text = "Tecnologia:";
            // 
            // ckNumeroCartao
            // 
            this.ckNumeroCartao.AutoSize = true;
            this.ckNumeroCartao.Location = new System.Drawing.Point(91, 35);
            this.ckNumeroCartao.Name = "ckNumeroCartao";
            this.ckNumeroCartao.Size = new System.Drawing.Size(152, 17);
            this.ckNumeroCartao.TabIndex = 8;
            this.ckNumeroCartao.Text = "Mantem numero de cartão";
            this.ckNumeroCartao.UseVisualStyleBackColor = true;
            this.ckNumeroCartao.CheckedChanged += new System.EventHandler(this.ckNumeroCartao_CheckedChanged);
            // 
            // ckProcesso
            // 
            this.ckProcesso.AutoSize = true;
            this.ckProcesso.Location = new System.Drawing.Point(91, 56);
            this.ckProcesso.Name = "ckProcesso";
            this.ckProcesso.Size = new System.Drawing.Size(105, 17);
            this.ckProcesso.TabIndex = 7;
            this.ckProcesso.Text = "Usa Nº Processo";
            this.ckProcesso.UseVisualStyleBackColor = true;
            this.ckProcesso.CheckedChanged += new System.EventHandler(this.ckProcesso_CheckedChanged);
            // 
            // tbNumeroInicial
            // 
            this.tbNumeroInicial.BackColor = System.Drawing.Color.White;
            this.tbNumeroInicial.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.tbNumeroInicial.DecimalPlaces = 0;
            this.tbNumeroInicial.HasSearchDelay = false;
            this.tbNumeroInicial.HourFormat = "HH:MM";
            this.tbNumeroInicial.Location = new System.Drawing.Point(91, 81);
            this.tbNumeroInicial.MaxLength = 9;
            this.tbNumeroInicial.Name = "tbNumeroInicial";
            this.tbNumeroInicial.Size = new System.Drawing.Size(108, 21);
            this.tbNumeroInicial.TabIndex = 5;
            this.tbNumeroInicial.Text = "0";
            this.tbNumeroInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(22, 83);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(48, 13);
            this.mioLabel5.TabIndex = 6;
            this.mioLabel5.Text = "Número:";
            // 
            // lbinformacoes
            // 
            this.lbinformacoes.AutoEllipsis = true;
            this.lbinformacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbinformacoes.DoNotTranslate = false;
            this.lbinformacoes.IsTranslated = false;
            this.lbinformacoes.Location = new System.Drawing.Point(0, 126);
            this.lbinformacoes.Name = "lbinformacoes";
            this.lbinformacoes.Size = new System.Drawing.Size(516, 75);
            this.lbinformacoes.TabIndex = 6;
            // 
            // mioPageConfiguracaoAvancada
            // 
            this.mioPageConfiguracaoAvancada.Controls.Add(this.mioGroupBox2);
            this.mioPageConfiguracaoAvancada.Controls.Add(this.mioGroupBox1);
            this.mioPageConfiguracaoAvancada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageConfiguracaoAvancada.IsFinishPage = false;
            this.mioPageConfiguracaoAvancada.Location = new System.Drawing.Point(0, 64);
            this.mioPageConfiguracaoAvancada.Name = "mioPageConfiguracaoAvancada";
            this.mioPageConfiguracaoAvancada.Size = new System.Drawing.Size(516, 201);
            this.mioPageConfiguracaoAvancada.TabIndex = 6;
            this.mioPageConfiguracaoAvancada.Title = "Cartões - Substituição, visitante, validade geral";
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.gridcomerros);
            this.mioGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(516, 131);
            this.mioGroupBox2.TabIndex = 3;
            this.mioGroupBox2.TabStop = false;
            // 
            // gridcomerros
            // 
            this.gridcomerros.AllowUserToAddRows = false;
            this.gridcomerros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridcomerros.ColumnHeadersHeight = 30;
            this.gridcomerros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.UtilizadorGrupo});
            this.gridcomerros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcomerros.DoNotTranslate = false;
            this.gridcomerros.DoNotTranslateEnums = false;
            this.gridcomerros.Location = new System.Drawing.Point(3, 17);
            this.gridcomerros.MultiSelect = false;
            this.gridcomerros.Name = "gridcomerros";
            this.gridcomerros.ReadOnly = true;
            this.gridcomerros.RowHeadersVisible = false;
            this.gridcomerros.RowTemplate.Height = 30;
            this.gridcomerros.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridcomerros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridcomerros.Size = new System.Drawing.Size(510, 111);
            this.gridcomerros.TabIndex = 3;
            this.gridcomerros.TabStop = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Processo";
            this.dataGridViewTextBoxColumn2.FillWeight = 20F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Processo";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Lista de Cartões";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "UtilizadorNome";
            this.Nome.FillWeight = 60F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // Obs
            // 
            this.Obs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Obs.FillWeight = 20F;
            this.Obs.HeaderText = "Obs";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            // 
            // frmPedidoCartoesWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 323);
            this.Controls.Add(this.miowizard1);
            this.Name = "frmPedidoCartoesWizard";
            this.Text = "Pedido Cartões";
            this.mioPageConfiguracao.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.mioPageLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView2)).EndInit();
            this.mioPageDescricao.ResumeLayout(false);
            this.mioPageDescricao.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.miowizard1.ResumeLayout(false);
            this.pageopcoes.ResumeLayout(false);
            this.pageopcoes.PerformLayout();
            this.mioPageConfiguracaoAvancada.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcomerros)).EndInit();
            this.ResumeLayout(false);

        }

        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioRadioButton ckcomErros;
        private QuabeLor.Forms.Common.MioRadioButton cksemErros;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageConfiguracao;
        private QuabeLor.Forms.Containers.MioGroupBox gb1;
        private QuabeLor.Forms.Common.MioCheckBox ckObrigatorio0;
        private QuabeLor.Forms.Common.MioCheckBox ckObrigatorio4;
        private QuabeLor.Forms.Common.MioCheckBox ckObrigatorio3;
        private QuabeLor.Forms.Common.MioCheckBox ckObrigatorio2;
        private QuabeLor.Forms.Common.MioCheckBox ckObrigatorio1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageLista;
        private QuabeLor.Forms.Data.MioDataGridView mioDataGridView2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageDescricao;
        private QuabeLor.Forms.Common.MioRadioButton rbAtribuirTudo;
        private QuabeLor.Forms.Common.MioRadioButton rbNaoAtribuir;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UtilizadorGrupo;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizard miowizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage pageopcoes;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioCheckBox miochValidadeGlobal;
        private QuabeLor.Forms.Common.MioDateTimePicker dtValidadeGlobal;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTecnologia;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioCheckBox ckNumeroCartao;
        private QuabeLor.Forms.Common.MioCheckBox ckProcesso;
        private QuabeLor.Forms.Common.MioTextBox tbNumeroInicial;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel lbinformacoes;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageConfiguracaoAvancada;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Data.MioDataGridView gridcomerros;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obs;
        /// <summary>
        /// The container given to cmbTecnologia. Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
