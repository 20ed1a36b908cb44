/*
 * Lists the PlanoCC entries of a Plano between two dates, with debit, credit and, for most account
 * types, a balance column. ShowByPlano and ShowByCC build the window, store the plan and a start
 * date 160 or 360 days back, and register a date filter. They also set a ListMethod that reloads
 * through GetPlanoCCListByDate, then show the first load. FilterData rewrites the shared _datai
 * and _dataf fields when the filter runs, so later ListMethod reloads use the new range. Dialog
 * commands view, void or trace the document behind the selected row, and their testers require
 * exactly one selected row that has a document.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Security;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Documentos.Recibos;
using QuabeLor.SIGE3.Gestor.Documentos;

namespace QuabeLor.SIGE3.Gestor.Planos.CC
{
    public partial class lvPlanoCC : ListViewer
    {

        #region Constructor

        /// <summary>
        /// Plan whose entries are loaded; FilterData passes it to GetPlanoCCListByDate.
        /// </summary>
        private Plano _plano;
        /// <summary>
        /// Set only by ShowByCC; DataBind reads it to decide whether the balance column appears.
        /// </summary>
        private UtilizadorConta _conta;
        /// <summary>
        /// Date range shared by FilterData and the ListMethod closures; both fields default to now
        /// until a Show method or the filter sets them.
        /// </summary>
        private DateTime _datai = DateTime.Now;
        private DateTime _dataf = DateTime.Now;

        public lvPlanoCC()
        {
            this.InitializeComponent();

            this.SetViewerType<ivPlanoCC>();

            this.Action = SecurityNS.Securities.Financeiro.Contas.PlanosContaCorrente;

            // View-document command handled by Detalhes and enabled by planoTester.
            this.AddDialogCommand<PlanoCC>(
                MioResources.VerDocumento,
                QuabeLor.Resources.Properties.Resources.PaginaCabecalho,
                Detalhes,
                planoTester,
                SecurityNS.Securities.Financeiro.Contas.ContasUtilizador.ActionName);

            // The delete-document command is only added when the operator is QuabeLor, so other
            // operators never see it.
            if (Sige3AppBase.Info.Operator.IsQuabeLor)
                this.AddDialogCommand<PlanoCC>(
                    MioResources.Apagar_documento,
                    QuabeLor.Resources.Properties.Resources.anular_confir,
                    ApagarDoc,
                    planoTester2,
                    SecurityNS.Securities.Financeiro.Contas.ContasUtilizador.ActionName);

            // Uses the same tester as the view command, so it needs one selected row with a
            // document.
            this.AddDialogCommand<PlanoCC>(
                "Estorno/Recibo",
                QuabeLor.Resources.Properties.Resources.Documento_transferir,
                EstornoRecibo,
                planoTester,
                SecurityNS.Securities.Financeiro.Contas.ContasUtilizador.ActionName);

            // Keeps edit and delete in step with the grid selection.
            this.Grid.SelectionChanged += new EventHandler(Grid_SelectionChanged);
            this.AtribuirNomes();
        }

        #endregion

        #region Methods

        private void AtribuirNomes()
        {
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
        }

        /// <summary>
        /// Seeds the two date parameters from _datai and _dataf, so a Show method sets the range
        /// before calling this. FilterData receives them in the same order, from then to.
        /// </summary>
        private void SetDataFilter()
        {
            this.Filter.AddParameterDateTime(MioResources.De, _datai);
            this.Filter.AddParameterDateTime(MioResources.A, _dataf);
            this.Filter.Method = FilterData;
        }

        void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // Only entries with no Documento may be edited or deleted here; an empty selection
            // disables both.
            PlanoCC PCC = this.Grid.First<PlanoCC>();

            if (PCC == null)
            {
                this.CanEdit = false;
                this.CanDelete = false;
            }
            else
            {
                this.CanEdit = (PCC.Documento == null);
                this.CanDelete = (PCC.Documento == null);
            }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Data", MioResources.Data, 20);
            this.AddColumn("Descricao", MioResources.Descricao, 35);
            this.AddColumn("Debito", MioResources.Debito, 15);
            this.AddColumn("Credito", MioResources.Credito, 15);

            // The balance column shows when no account is set, as in ShowByPlano, or when the
            // account type is none of Composto, ParteDupla or Stocks.
            if (_conta == null || (_conta != null && _conta.Tipo != ContaTipos.Composto && _conta.Tipo != ContaTipos.ParteDupla && _conta.Tipo != ContaTipos.Stocks))
                this.AddColumn("SaldoAsStr", MioResources.Saldo, 15);

            this.Refresh();
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPlanoCC, PlanoCCList>();
        }

        public static DialogResult ShowByPlano(Plano plano)
        {
            lvPlanoCC LV = new lvPlanoCC();
            LV._plano = plano;
            // The plan view covers the last 160 days up to today.
            LV._datai = DateTime.Now.AddDays(-160);
            LV._dataf = DateTime.Now;
            // ParentObject lets CreateItem stamp new entries with this plan's ID.
            LV.ParentObject = plano;
            LV.SetDataFilter();

            string sTitle = (plano == null ? "" : plano.Nome + " - " + MioResources.PlanosContaCorrente);

            // The closure reads LV._datai and LV._dataf each time it runs, so after FilterData
            // changes them a reload uses the new range.
            Func<IEnumerable> List = delegate()
            {
                return GetPlanoCCListByDate(plano, LV._datai, LV._dataf);
            };

            LV.ListMethod = List;

            // The first load runs here; the cast matches the PlanoCCList that GetPlanoCCListByDate
            // returns.
            return Show<lvPlanoCC>(LV, (PlanoCCList)List());
        }

        public static DialogResult ShowByCC(UtilizadorConta conta)
        {
            lvPlanoCC LV = new lvPlanoCC();
            LV._conta = conta;
            LV._plano = conta.Plano;
            // An account view looks back 360 days instead of 160.
            LV._datai = DateTime.Now.AddDays(-360);
            LV._dataf = DateTime.Now;

            LV.SetDataFilter();

            Func<IEnumerable> List = delegate()
            {
                return GetPlanoCCListByDate(conta.Plano, LV._datai, LV._dataf);
            };

            LV.ListMethod = List;

            if (conta != null) LV.ParentObject = conta.Plano;

            return Show<lvPlanoCC>(LV, (PlanoCCList)List());
        }

        /// <summary>
        /// Widens the range to whole days: from 00:00:00 on inicio to 23:59:59 on fim. An entry at
        /// 18:30 on the end day is therefore included. When conta is given, the query is also
        /// limited to that account.
        /// </summary>
        private static PlanoCCList GetPlanoCCListByDate(Plano plano, DateTime inicio, DateTime fim, UtilizadorConta conta = null)
        {
            PlanoCCList Pccl = new PlanoCCList(Sige3AppBase.Database);

            if (conta == null) Pccl.SelectByPlanoPeriodo(plano, new DateTime(inicio.Year, inicio.Month, inicio.Day, 0, 0, 0), new DateTime(fim.Year, fim.Month, fim.Day, 23, 59, 59));
            else Pccl.SelectByContaPlanoPeriodo(conta, plano, new DateTime(inicio.Year, inicio.Month, inicio.Day, 0, 0, 0), new DateTime(fim.Year, fim.Month, fim.Day, 23, 59, 59));

            return Pccl;
        }

        /// <summary>
        /// A new entry gets refPlano from ParentObject's ID when a parent is set; otherwise it
        /// stays as the base created it.
        /// </summary>
        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();

            if (this.ParentObject != null) (item as PlanoCC).refPlano = this.ParentObject.ID;

            return item;

        }

        #endregion

        #region Events

        DialogResult Detalhes(PlanoCC pcc)
        {
            // Entries without a document show an error and return Cancel instead of opening a
            // preview.
            if (pcc == null || pcc.Documento == null)
            {
                MsgBox.Go(MsgTipo.Critical, MioResources.NaoExisteDocumentoParaVisualizar, MsgBots.Ok);
                return DialogResult.Cancel;
            }

            PreviewDoc.Run(pcc.Documento);

            return DialogResult.OK;
        }

        DialogResult EstornoRecibo(PlanoCC pcc)
        {
            // Gathers the Estornos of the selected row's document and the Recibo of each
            // DocumentoRecibo into one list. That list is sorted by Data and passed to
            // frmEstornoRecibo; when it is empty the user is told and Cancel is returned.
            DocumentoList docList = new DocumentoList(Sige3AppBase.Database);

            docList.AddRange(this.Grid.First<PlanoCC>().Documento.Estornos);

            foreach (DocumentoRecibo recibo in this.Grid.First<PlanoCC>().Documento.Recibos)
                docList.Add(recibo.Recibo);

            if (docList.Count > 0)
            {
                docList.Sort("Data");
                frmEstornoRecibo.Run(docList);
            }
            else
            {
                MsgBox.Go(MsgTipo.Info, "Não existe estorno ou recibo associado a este documento.", MsgBots.Ok);
                return DialogResult.Cancel;
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Checks exactly one selected row whose entry has a document.
        /// </summary>
        private bool EstornoReciboTester(PlanoCC pcc)
        {
            if (this.Grid.SelectedRows.Count != 1) return false;

            if (this.Grid.First<PlanoCC>().Documento == null) return false;

            return true;
        }

        private DialogResult ApagarDoc(PlanoCC pcc)
        {
            // Confirmation is asked before the document check. After Anular the grid is refreshed
            // and OK is returned, with any error result shown first.
            if (MsgBox.AskYesOrNo(MioResources.TemCertezaQueDesejaEliminar + "?"))
            {
                if (pcc == null || pcc.Documento == null)
                {
                    MsgBox.Go(MsgTipo.Critical, "Não existe documento para apagar.", MsgBots.Ok);
                    return DialogResult.Cancel;
                }

                // The document is voided through Anular rather than the entry being removed.
                Result r = pcc.Documento.Anular();
                if (r.NotOk) MsgBox.ShowError(r);
                this.Refresh();
                return DialogResult.OK;
            }

            return DialogResult.Cancel;
        }

        private bool planoTester(PlanoCC x)
        {
            if (this.Grid.SelectedRows.Count != 1) return false;

            if (this.Grid.First<PlanoCC>().Documento == null) return false;

            return true;
        }

        /// <summary>
        /// Allows the void command only for one selected row whose document has no estorno in
        /// status Anulado. RemoveAll keeps just the voided estornos, so one found is enough to
        /// return false.
        /// </summary>
        private bool planoTester2(PlanoCC x)
        {

            if (this.Grid.SelectedRows.Count != 1) return false;

            if (this.Grid.First<PlanoCC>().Documento == null) return false;

            else
            {
                Documento doc = this.Grid.First<PlanoCC>().Documento;
                DocumentoList list = DocumentoList.GetEstornosByDocumento(doc.ID);
                list.RemoveAll(p => p.Status != DocumentoStatus.Anulado);
                if (list.Count > 0) return false;

                return true;
            }



        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        /// <summary>
        /// Filter callback: parameters[0] and [1] are the De and A dates from SetDataFilter, and a
        /// null falls back to now. The values go into the shared fields so the ListMethod closure
        /// reloads the same range.
        /// </summary>
        private IEnumerable FilterData(object[] parameters)
        {
            _datai = DateTime.Now;

            if (parameters[0] != null)
                _datai = (DateTime)parameters[0];

            _dataf = DateTime.Now;

            if (parameters[1] != null)
                _dataf = (DateTime)parameters[1];

            PlanoCCList list = GetPlanoCCListByDate(_plano, _datai, _dataf);
            return list;
        }

        /// <summary>
        /// Passes null to the base, ignoring the given item. When rows exist, it then selects and
        /// scrolls to the last one, so after a reload the view sits at the end of the list.
        /// </summary>
        public override bool Refresh(IDBEntityBase item)
        {
            bool ret = base.Refresh(null);

            if (Grid.Rows.Count > 0)
            {
                Grid.ClearSelection();
                Grid.Rows[Grid.Rows.Count - 1].Selected = true;
                Grid.FirstDisplayedScrollingRowIndex = Grid.Rows.Count - 1;
            }

            return ret;
        }


        #endregion

    }
}
