/*
 * Runs a wizard that splits the value of document lines in a date period across cost centres. Init
 * starts the period the day after the last recorded processing, and the user picks the end date.
 * Reaching the user page loads the period's documents, notes whether any are open, and lists users
 * who have documents but no cost-centre assignment. Reaching the processing page stops at the
 * final page if that list has rows or the user declines to include open documents; otherwise
 * Processar writes one processing record plus linked distribution records. The fields ccu,
 * _documentos and _existeAbertos are filled on the user page and read by the later steps, so that
 * page must come first.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.CentroCustos.Processamentos
{
    public partial class frmCentroCustoProcessamento : QuabeLor.Forms.FormBase
    {
        /// <summary>
        /// All user cost-centre assignments, loaded on the user page and used only to find users
        /// that have none.
        /// </summary>
        CentroCustoUtilizadoresList ccu;
        /// <summary>
        /// Documents in the chosen period; loaded on the user page and walked again by Processar,
        /// so it is null until that page has been shown.
        /// </summary>
        DocumentoList _documentos;
        QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
        QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolherP;
        QuabeLor.Forms.Data.MioDataGridSearch gridUtilizadores;
        QuabeLor.Forms.Common.MioLabel mioLabel7;
        QuabeLor.Forms.Common.MioDateTimePicker dpFim;
        QuabeLor.Forms.Common.MioDateTimePicker dpInicio;
        QuabeLor.Forms.Common.MioLabel mioLabel8;
        DataGridViewTextBoxColumn Processo;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        QuabeLor.Forms.Wizard.MioWizardPage mioPageFinal;
        QuabeLor.Forms.Common.MioLabel lbMensagem;
        /// <summary>
        /// Set when any loaded document is open; it makes the processing step ask for confirmation.
        /// </summary>
        bool _existeAbertos = false;

        public frmCentroCustoProcessamento()
        {
            InitializeComponent();
            // Keeps the grid to the two designer columns, bound to Processo and NomeCompleto,
            // instead of adding a column per property of the bound list.
            gridUtilizadores.AutoGenerateColumns = false;
            InitPages();

            AtribuirNomes();
        }

        /// <summary>
        /// Overwrites the designer's fixed Portuguese captions with resource strings; it must run
        /// after InitializeComponent, which creates these controls.
        /// </summary>
        private void AtribuirNomes()
        {
            mioWizardHeader1.Description = QuabeLor.Strings.MioResources.EscolherUtilizadores;
            mioWizardHeader1.Title = QuabeLor.Strings.MioResources.CentroCustos + " - " + QuabeLor.Strings.MioResources.Processamento;
            mioPageEscolherP.Title = QuabeLor.Strings.MioResources.ListaUtilizadoresSemCentroCustoConfigurado;
            gridUtilizadores.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            gridUtilizadores.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            gridUtilizadores.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            gridUtilizadores.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            gridUtilizadores.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            gridUtilizadores.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            gridUtilizadores.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde + "...";
            Processo.HeaderText = QuabeLor.Strings.MioResources.Processo;
            dataGridViewTextBoxColumn2.HeaderText = QuabeLor.Strings.MioResources.Nome;
            mioPageEscolher.Title = QuabeLor.Strings.MioResources.EscolherUtilizadores;
            mioLabel7.Text = QuabeLor.Strings.MioResources.DataInicio;
            mioLabel8.Text = QuabeLor.Strings.MioResources.DataFim;
            this.Text = QuabeLor.Strings.MioResources.ProcessamentoParaCentroCusto;
        }

        /// <summary>
        /// Only ShowFromNext is handled, so loading and processing run when a page is reached going
        /// forward, not when the user returns to it with Back.
        /// </summary>
        internal void InitPages()
        {
            mioPageEscolherP.ShowFromNext += new EventHandler(mioPageEscolherP_ShowFromNext);
            mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
            mioPageFinal.ShowFromNext += new EventHandler(mioPageFinal_ShowFromNext);
        }

        /// <summary>
        /// Builds the grid of users who own documents in the period but have no cost-centre
        /// assignment. The IndexOf check adds each user once, so three documents from the same
        /// unassigned user give a single row.
        /// </summary>
        private void mioPageEscolherP_ShowFromNext(object sender, EventArgs e)
        {
            UtilizadorList u = new UtilizadorList(Sige3AppBase.Database);
            ccu = new CentroCustoUtilizadoresList(Sige3AppBase.Database);
            ccu.SelectAll();
            _documentos = new DocumentoList(Sige3AppBase.Database);
            // The start comes from dpInicio, which is disabled and set by Init, so only the end
            // date is chosen by the user.
            _documentos.SelectByPeriodo(new QuabeLor.DatePeriod(dpInicio.Value, dpFim.Value));
            for (int i = 0; i < _documentos.Count; i++)
            {
                if (_documentos[i].Status == DocumentoStatus.Em_Aberto)
                {
                    _existeAbertos = true;
                }
                // Documents without a user are never listed here, and their lines can still be
                // split later by product assignments.
                if (_documentos[i].Utilizador != null && ccu.IndexOfUtilizadorID(_documentos[i].refUtilizador) == -1)
                {
                    if (u.IndexOf(_documentos[i].Utilizador) == -1) u.Add(_documentos[i].Utilizador);
                }
            }
            gridUtilizadores.SetDataSource(u.AsGeneric);
        }

        /// <summary>
        /// Disabling Back on the last page stops the user from stepping back into a finished run.
        /// </summary>
        private void mioPageFinal_ShowFromNext(object sender, EventArgs e)
        {
            mioWizard1.BackEnabled = false;
        }

        /// <summary>
        /// A non-empty grid means some users lack a cost centre, so the wizard jumps to the final
        /// page with an error; answering No to the open-documents prompt does the same. Navigation
        /// is turned off before Processar, which turns Next back on when done.
        /// </summary>
        private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            if (gridUtilizadores.Rows.Count > 0)
            {
                lbMensagem.Text = QuabeLor.Strings.MioResources.ExistemErrosNaoPermitemEfectuarProcessamento;
                mioWizard1.NextTo(mioPageFinal);
                return;
            }
            else
            {
                if (_existeAbertos)
                {
                    if (QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Alerta, QuabeLor.Strings.MioResources.ExistemDocumentosProcessarSeEncontramEmAberto, QuabeLor.Forms.MsgBots.Yes | QuabeLor.Forms.MsgBots.No) == DialogResult.No)
                    {
                        lbMensagem.Text = QuabeLor.Strings.MioResources.ExistemErrosNaoPermitemEfectuarProcessamento;
                        mioWizard1.NextTo(mioPageFinal);
                        return;
                    }
                }
            }
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Processar();
        }

        /// <summary>
        /// Each line of an accepted type has its TotalComIva split by the product's cost-centre
        /// assignments; only when the product has none are the document user's assignments used,
        /// and a line matching neither gets no records. Each share is saved as a
        /// CentroCustoDocumento and linked to the processing record.
        /// </summary>
        private void Processar()
        {
            CentroCustoProcessamento cp = new CentroCustoProcessamento(Sige3AppBase.Database);
            // The processing record is created first because its ID is read inside the loop for
            // every link; the final Update writes the fields set here.
            cp.InsertTemp();
            cp.deleted = Deleteds.No;
            cp.Inicio = dpInicio.Value;
            cp.Fim = dpFim.Value;
            cp.Data = Sige3AppBase.Now;
            // The bar counts documents, not lines, and moves after each document is done.
            mpbProcessamento.Maximum = _documentos.Count;
            for (int i = 0; i < _documentos.Count; i++)
            {
                // Fetched once per document and used only for lines whose product has no
                // assignment.
                CentroCustoUtilizadoresList util = CentroCustoUtilizadoresList.GetByUtilizadorID(_documentos[i].refUtilizador);
                foreach (DocumentoLinha dl in _documentos[i].Linhas)
                {
                    if (VerificaTipo(dl.Tipo))
                    {
                        CentroCustoProdutosList p = CentroCustoProdutosList.GetByProdutoID(dl.refProduto);
                        if (p.Count > 0)
                        {
                            foreach (CentroCustoProdutos prod in p)
                            {
                                var ccd = new CentroCustoDocumento(Sige3AppBase.Database);
                                ccd.InsertTemp();
                                ccd.deleted = Deleteds.No;
                                ccd.refCentroCusto = prod.refCentroCusto;
                                ccd.refDocumentoLinha = dl.ID;
                                ccd.PercentagemValor = prod.PercentagemValor;
                                // The percentage is divided as a double and cast to decimal; for
                                // example, a line total of 200 with PercentagemValor 25 gives 200
                                // * 0.25 = 50.
                                ccd.Valor = dl.TotalComIva * (decimal)(prod.PercentagemValor / 100.0);
                                ccd.Update();
                                var cpd = new CentroCustoProcessamentoDocumento(Sige3AppBase.Database);
                                cpd.refCentroCustoProcessamento = cp.ID;
                                cpd.refCentroCustoDocumentos = ccd.ID;
                                cpd.Insert();
                            }
                        }
                        else if (util.Count > 0)
                        {
                            // The loop variable is a user assignment despite its name; its
                            // refcentrocusto and percentage drive the split the same way as the
                            // product branch.
                            foreach (CentroCustoUtilizadores prod in util)
                            {
                                var ccd = new CentroCustoDocumento(Sige3AppBase.Database);
                                ccd.InsertTemp();
                                ccd.deleted = Deleteds.No;
                                ccd.refCentroCusto = prod.refcentrocusto;
                                ccd.refDocumentoLinha = dl.ID;
                                ccd.PercentagemValor = prod.PercentagemValor;
                                ccd.Valor = dl.TotalComIva * (decimal)(prod.PercentagemValor / 100.0);
                                ccd.Update();
                                var cpd = new CentroCustoProcessamentoDocumento(Sige3AppBase.Database);
                                cpd.refCentroCustoProcessamento = cp.ID;
                                cpd.refCentroCustoDocumentos = ccd.ID;
                                cpd.Insert();
                            }
                        }
                    }
                }
                mpbProcessamento.Value = i + 1;
            }
            cp.Update();
            lbMensagem.Text = QuabeLor.Strings.MioResources.ProcessamentoEfectuadoSucesso;
            mioWizard1.NextEnabled = true;
        }

        /// <summary>
        /// Only Produto, Conteudo and Prestacao lines are split; every other type, including any
        /// not listed, returns false and is skipped.
        /// </summary>
        bool VerificaTipo(DocumentoLinhaTipos documentoLinhaTipos)
        {
            switch (documentoLinhaTipos)
            {
                case DocumentoLinhaTipos.Produto:
                    return true;
                case DocumentoLinhaTipos.Comentario:
                    return false;
                case DocumentoLinhaTipos.Conteudo:
                    return true;
                case DocumentoLinhaTipos.Prestacao:
                    return true;
                case DocumentoLinhaTipos.Depreciacao:
                    return false;
                case DocumentoLinhaTipos.Conta_Corrente:
                    return false;
                case DocumentoLinhaTipos.Encargo:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The new period starts one day after the Fim of the last processing as ordered by
        /// SelectAll, so a Fim of 31-03 gives a start of 01-04; with no processing yet it starts on
        /// 1 January 2000. It must run before the form is shown because the user cannot edit
        /// dpInicio.
        /// </summary>
        internal void Init()
        {
            CentroCustoProcessamentoList cpl = new CentroCustoProcessamentoList(Sige3AppBase.Database);
            cpl.SelectAll();
            if (cpl.Count == 0) dpInicio.Value = new DateTime(2000, 1, 1);
            else dpInicio.Value = cpl[cpl.Count - 1].Fim.AddDays(1);

        }

        /// <summary>
        /// Builds the form, sets the start date through Init and shows it modally.
        /// </summary>
        public static void Run()
        {
            frmCentroCustoProcessamento f = new frmCentroCustoProcessamento();
            f.Init();
            f.ShowDialog();
        }
    }
}
