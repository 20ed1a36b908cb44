/*
 * Prints the current-account movements of one cash closing as a list report with date, description
 * and value columns. RPTPrint creates the report, sets _fecho and calls Print. Print then loads
 * the rows, wires the SIGEReportList2 callbacks and prints. rpt_OnGetCol supplies each cell and
 * adds the value column into _total, which rpt_OnTableFooterTotals prints in the footer. _total is
 * cleared at the start of each Print.
 */
using System.Collections.Generic;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Print;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Documentos;

namespace QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa
{
    public class rptFechoCaixa : RPTBase
    {
        private DatePeriod _date;
        /// <summary>
        /// Must be set before Print, because InitList reads ContaCorrente from it; RPTPrint sets
        /// it.
        /// </summary>
        private QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa _fecho;
        PlanoCCList list;
        SIGEReportList2 rpt;

        int xx1;
        int xx2;
        int xx3;

        /// <summary>
        /// Running total of the rows' Valor, built up while the value column is read.
        /// </summary>
        decimal _total;

        public rptFechoCaixa()
            : base()
        {
            base.DataBase = QuabeLor.Sige3.Business.Sige3AppBase.Database;
            base.RPTGroup = RPTGroups.Financeiro;
            base.Filter = RPTFilterTypes.Data_Limites;
            base.RPTName = QuabeLor.Strings.CalteviaResources.Fechodecaixa;
            this.RPTNumero = "1199";
        }

        public override bool IsVisible
        {
            // Always false; the report is reached through RPTPrint with a given closing.
            get { return false; }
        }

        public override void InitRPTFilters()
        {
            _date = RPTFilterDataIntervalo.Instance.DatePeriod;
        }

        private void Init(ReportSettings settings)
        {
            this.InitList();
        }

        private void InitList()
        {
            // Rows come straight from the closing's current account; LineCount feeds the progress
            // callback in rpt_OnGetCol.
            this.list = _fecho.ContaCorrente;

            this.LineCount = this.list.Count;
        }

        #region Protected methods

        protected override bool ReportIsNull()
        {
            return this.list.Count == 0;
        }
        #endregion

        #region Print

        public override void Print(ReportSettings settings, List<int> listapages)
        {
            xx2 = 65;
            xx3 = 30;
            xx1 = 155 - xx2 - xx3 - xx3;
            // Cleared here so that printing the same instance again does not carry over the
            // previous total.
            this._total = 0;

            this.Init(settings);
            settings.RPTNumber = this.RPTNumero;
            rpt = new SIGEReportList2(settings, QuabeLor.Strings.CalteviaResources.Fechodecaixa, RPTGroup.ToString(), 1);
            // Callbacks are wired before any column is added or anything is printed.
            rpt.OnGetCol += new SIGEReportList2.EventGetCol(rpt_OnGetCol);
            rpt.OnGetList += new SIGEReportList2.EventGetList(rpt_OnGetList);
            rpt.OnTableFooterTotals += new SIGEReportList2.EventTableFooterTotals(rpt_OnTableFooterTotals);
            rpt.OnGetTableFooterTotalsHeight += new SIGEReportList2.EventTableFooterTotalsHeight(rpt_OnGetTableFooterTotalsHeight);
            rpt.OnGetParamsHeight += new SIGEReportList2.EventGetHeight(rpt_OnGetParamsHeight);
            rpt.OnPrintParams += new SIGEReportList2.EventPaint(rpt_OnPrintParams);
            rpt.OnGetTableHeaderHeightGroup += new SIGEReportList2.EventGetTableHeaderHeightGroup(rpt_OnGetTableHeaderHeightGroup);
            rpt.OnPrintTableHeaderGroup += new SIGEReportList2.EventPrintTableHeaderGroup(rpt_OnPrintTableHeaderGroup);


            // The column widths 30 + 95 + 30 add up to 155, the same width rpt_OnPrintParams uses
            // for the parameter line.
            rpt.AddCol(0, 0, QuabeLor.Strings.CalteviaResources.Data, 30, Alinhamento.Center);
            rpt.AddCol(0, 1, QuabeLor.Strings.CalteviaResources.Descricao, 95, Alinhamento.Esquerda);
            rpt.AddCol(0, 2, QuabeLor.Strings.CalteviaResources.Valor, 30, Alinhamento.Right);

            if (this.ReportIsNull())
            {
                // With no rows, a Cancel answer stops printing; any other answer goes on and
                // prints the empty report.
                if (this.RaiseReportNoData() == System.Windows.Forms.DialogResult.Cancel) return;
            }

            rpt.Print(this.list.AsGeneric, listapages);
        }



        bool rpt_OnPrintTableHeaderGroup(int level, int y0)
        {
            return true;
        }

        int rpt_OnGetTableHeaderHeightGroup(int level)
        {
            return 6;
        }


        void rpt_OnPrintParams(Draw draw, int x0, int y0, int xx)
        {
            draw.FontBold();
            // One bold line with the plan code and name, the station and the closing date.
            draw.TextVC(x0, y0 + 4, 155, 5, this._fecho.Plano.Codigo + " " + this._fecho.Plano.Nome + " - " + this._fecho.PostoNome + " - " + this._fecho.Data.ToString());
        }

        int rpt_OnGetParamsHeight()
        {
            return 6;
        }

        int rpt_OnGetTableFooterTotalsHeight(int level)
        {
            return 4;
        }

        string rpt_OnTableFooterTotals(int level, object line, int colnum)
        {
            // The label goes under the description column and the sum under the value column; the
            // date column stays blank.
            if (colnum == 1) return QuabeLor.Strings.CalteviaResources.Total;
            else if (colnum == 2) return CalteviaConv.ToStr(this._total);
            else return "";
        }

        string rpt_OnGetCol(int level, object line, int num)
        {
            // Progress is raised once per row, when its first column is requested.
            if (num == 0) RaiseReportProgress(ReportProgress++, LineCount);
            switch (level)
            {
                case 0:
                    PlanoCC l;
                    l = (PlanoCC)line;
                    switch (num)
                    {
                        case 0: return l.DataAsStr;
                        case 1: return l.Descricao;
                        case 2: 
                            // The total grows each time a row's value cell is read, so the footer
                            // sum equals the sum of the values printed.
                            this._total += l.Valor;
                            return l.ValorAsStr;
                    }
                    break;
            }

            return "";
        }

        List<object> rpt_OnGetList(int level, object line)
        {
            // Returns null, so no child rows are supplied for any line.
            return null;
        }

        #endregion

        public static void RPTPrint(ReportSettings printerSettings, QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa fecho)
        {
            rptFechoCaixa rpt = new rptFechoCaixa();
            // The private field is set directly, since the constructor takes no closing.
            rpt._fecho = fecho;
            rpt.Print(printerSettings, null);
        }
    }
}
