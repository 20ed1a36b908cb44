using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa.CarregamentoSocial;
using QuabeLor.Security;
using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.CarregamentosSocial
{
    public partial class lvFechoCaixa : ListViewer
    {
        Posto postoSelected;
        PostoList postos;

        public lvFechoCaixa()
        {
            InitializeComponent();
            this.SetViewerType<ivFechoCaixa>();
            this.Title = MioResources.Fecho_de_caixa + " - " + MioResources.CarregamentoSocial;
            this.Action = Securities.Financeiro.CarregamentoSocial.CarregamentoSocialFechoCaixa;
            // Edit and delete commands are hidden; the two dialog commands below act on the
            // selected FechoCaixa.
            this.HideEdit = true;
            this.HideApagar = true;
            this.AddDialogCommand<FechoCaixa>(MioResources.Imprimir, QuabeLor.Resources.Resources.GetIcon("imprimir_carta"), Imprimir);
            this.AddDialogCommand<FechoCaixa>(MioResources.Relatorio, QuabeLor.Resources.Resources.GetIcon("RelatorioRodape"), ImprimirRelatorio);
        }

        /// <summary>
        /// Both dates start at the current time; ShowAll moves the start back seven days, and each
        /// filter run overwrites both.
        /// </summary>
        System.DateTime _datai = System.DateTime.Now, _dataf = System.DateTime.Now;

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            var lv = new lvFechoCaixa();
            lv._datai = System.DateTime.Now.AddDays(-7);
            lv._dataf = System.DateTime.Now;

            lv.postos = new PostoList(Sige3AppBase.Database);
            lv.postos.Add(new Posto(Sige3AppBase.Database) { Nome = "[Todos]" });
            lv.postos.AddRange(PostoList.GetByEstabelecimento(Sige3AppBase.Info.Computer.refEstablecimento));

            lv.SetDataFilter();
            // The lambda passes 0 for the posto and reads lv's date fields when it is called, so
            // reloads reuse the latest date range.
            Func<IEnumerable> FuncList = () => FechoCaixaList.GetByDatasPostoTipo(lv._datai, lv._dataf, 0, FechoCaixaTipos.Saida);

            lv.ListMethod = FuncList;
            return QuabeLor.Forms.NewForms.ListViewer.Show<lvFechoCaixa>(lv, (FechoCaixaList)FuncList());
        }

        void SetDataFilter()
        {
            // Positions 0, 1 and 2 here become parameters[0], parameters[1] and parameters[2] in
            // FilterCarregamentos.
            Filter.AddParameterDateTime(MioResources.De, _datai);
            Filter.AddParameterDateTime(MioResources.A, _dataf);

            Filter.AddParameter(MioResources.Posto, new Posto(Sige3AppBase.Database) { Nome = "[Todos]" }, postos, "Nome");

            Filter.Method = FilterCarregamentos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            base.AddColumn("Data", MioResources.Data, 50);
            base.AddColumn("PostoNome", MioResources.Posto, 50);
            base.AddColumn("OperadorNome", MioResources.Operador, 50);
            base.AddColumn("ValorAsStr", MioResources.Valor, 25);
            base.Refresh();
        }

        /// <summary>
        /// A null date falls back to the current time, and a null posto keeps the previous
        /// selection. The posto's ID is passed to GetByDatasPostoTipo together with the range and
        /// the Saida type.
        /// </summary>
        IEnumerable FilterCarregamentos(params object[] parameters)
        {
            _datai = System.DateTime.Now;
            if (parameters[0] != null)
                _datai = (DateTime)parameters[0];
            _dataf = System.DateTime.Now;
            if (parameters[1] != null)
                _dataf = (DateTime)parameters[1];

            if (parameters[2] != null)
                postoSelected = (Posto)parameters[2];

            
            var ls = FechoCaixaList.GetByDatasPostoTipo(_datai, _dataf, postoSelected.ID, FechoCaixaTipos.Saida);
            return ls;
        }


        /// <summary>
        /// Ignores the given item and refreshes everything, then selects the last row and scrolls
        /// so it is the first row displayed.
        /// </summary>
        public override bool Refresh(IDBEntityBase item)
        {
            bool result = base.Refresh(null);
            if (this.Grid.Rows.Count > 0)
            {
                this.Grid.ClearSelection();
                this.Grid.Rows[this.Grid.Rows.Count - 1].Selected = true;
                this.Grid.FirstDisplayedScrollingRowIndex = this.Grid.Rows.Count - 1;
            }
            return result;
        }


        /// <summary>
        /// Prints only closings of type Saida; any other type returns OK without printing.
        /// </summary>
        private DialogResult Imprimir(FechoCaixa fc)
        {
            if (fc.Tipo != FechoCaixaTipos.Saida)
                return DialogResult.OK;

            FechoCaixaPrint.Print(null, fc);
            return DialogResult.OK;
        }

        /// <summary>
        /// Runs stored report 1740 for this closing. It uses settings built from a new
        /// PrinterSettings, which refers to the default printer, and filter 148. It passes a single
        /// report line that carries the closing's ID.
        /// </summary>
        private DialogResult ImprimirRelatorio(FechoCaixa fc)
        {
            var MirpFiltros = new QuabeLor.Relatorios.FilterForm.FiltrosParametrosList();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            QuabeLor.Business.Relatorios.Relatorio rpt = QuabeLor.Business.Relatorios.Relatorio.GetByCodigo(Sige3AppBase.Database, 1740);
            QuabeLor.Print.ReportSettings reportSettings = new QuabeLor.Print.ReportSettings(ps, false, QuabeLor.Print.SettingsTipos.Transacao);

            QuabeLor.SIGE3.Reports.Desenhos.Base.RelatorioPrintBase rp = new QuabeLor.SIGE3.Reports.Desenhos.Base.RelatorioPrintBase(reportSettings, rpt);

            QuabeLor.Business.Relatorios.Filters.Filtro filtro = new QuabeLor.Business.Relatorios.Filters.Filtro(Sige3AppBase.Database);
            filtro.Select(148);

            QuabeLor.Data.Reports.ReportLine rl = new QuabeLor.Data.Reports.ReportLine();
            // The FechoCaixa is cast to tblFechoCaixa to read FechoCaixaID, which is added at
            // index 0 as a long.
            rl.AddField("FechoCaixaID", 0, typeof(long), ((tblFechoCaixa)fc).FechoCaixaID);
            // The line is wrapped in a list and paired with the loaded filter as a Filtro-type
            // parameter; it is the only entry in MirpFiltros.
            QuabeLor.Relatorios.FilterForm.FiltrosParametros MirpFiltro = new QuabeLor.Relatorios.FilterForm.FiltrosParametros(QuabeLor.Business.Relatorios.Enums.ParamentroTipos.Filtro, new List<object>(new object[] { rl }), filtro);
            MirpFiltros.Add(MirpFiltro);

            // OK is returned after printing, whatever the print outcome.
            rp.Print(MirpFiltros, null);

            return DialogResult.OK;
        }
    }
}
