/*
 * Builds a two-level list report of accounting movements for a date range. Print loads a
 * TProcessamento for the range and defines the columns. It then hands the list to SIGEReportList2,
 * which calls back into this class for each cell's text, each group's child rows, and the sizes of
 * the header and footer bands. Level 0 rows are TContaProc groups showing name, month and year.
 * Level 1 rows are TContas entries with code, name, debit and credit. The range comes from
 * InitRPTFilters or from RPTPrint's static setters, and must be set before Print.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.Business.Relatorios.Enums;

using QuabeLor.Types;
using QuabeLor.Business.Relatorios;
using QuabeLor.Sige3.Business;
using QuabeLor.Print;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Financeiros.Contabilidade
{
    public class rptDocumentoContabilistico : RPTBase
    {
        SIGEReportList2 rpt;
        /// <summary>
        /// Null until InitList runs, so ReportIsNull and the data passed to the engine both need
        /// Init to have been called first.
        /// </summary>
        TProcessamento list;

        int xx1;
        int xx2;

        public rptDocumentoContabilistico()
        {
            DataBase = Sige3AppBase.Database;
            RPTName = CalteviaResources.DocumentoContabilistico;
            Filter = RPTFilterTypes.Data_Limites;
            RPTNumero = "1001";
        }

        public override bool IsVisible { get { return false; } }
        public override bool HasAccess { get { return true; } }

        private DateTime _dataI;
        private DateTime _DataF;
        /// <summary>
        /// Copies the range from the shared interval filter; Print reads only these two fields, so
        /// this or RPTPrint must fill them first.
        /// </summary>
        public override void InitRPTFilters()
        {
            _dataI = RPTFilterDataIntervalo.Instance.De;
            _DataF = RPTFilterDataIntervalo.Instance.Ate;
        }

        private void Init(ReportSettings settings)
        {
            InitList();
        }

        private void InitList()
        {
            // LineCount, taken after ClearEmpty, is the total that rpt_OnGetCol reports progress
            // against.
            list = new TProcessamento(_dataI, _DataF);
            list.ClearEmpty();


            LineCount = list.GetListItemCountCascade();
        }

        protected override bool ReportIsNull() { return list.Count == 0; }

        

        public override void Print(ReportSettings settings, List<int> lista)
        {         
            // xx2 takes what is left of 155 after six units: with xx1 = 20 it is 155 - 120 = 35,
            // so the level 1 columns sum to 20 + 60 + 40 + 35 = 155.
            xx1 = 20;
            xx2 = 155 - 6 * xx1;

            Init(settings);

            settings.RPTNumber = RPTNumero;

            rpt = new SIGEReportList2(settings, CalteviaResources.DocumentoContabilistico, RPTGroup.ToString(), 2);

            // The engine pulls all cell text, child lists and band sizes through these handlers
            // while printing, so they must be attached before rpt.Print.
            rpt.OnGetCol += new SIGEReportList2.EventGetCol(rpt_OnGetCol);
            rpt.OnGetList += new SIGEReportList2.EventGetList(rpt_OnGetList);

            rpt.OnTableFooterTotals += new SIGEReportList2.EventTableFooterTotals(rpt_OnTableFooterTotals);
            rpt.OnGetTableFooterTotalsHeight += new SIGEReportList2.EventTableFooterTotalsHeight(rpt_OnGetTableFooterTotalsHeight);

            rpt.OnGetParamsHeight += new SIGEReportList2.EventGetHeight(rpt_OnGetParamsHeight);
            rpt.OnPrintParams += new SIGEReportList2.EventPaint(rpt_OnPrintParams);
            rpt.OnGetTableHeaderHeightGroup += new SIGEReportList2.EventGetTableHeaderHeightGroup(rpt_OnGetTableHeaderHeightGroup);

            rpt.AddCol(1, 0, "Codigo", xx1, Alinhamento.Esquerda);
            rpt.AddCol(1, 1, "Nome", 3 * xx1, Alinhamento.Esquerda);
            rpt.AddCol(1, 2, "Débito", 2 * xx1, Alinhamento.Right);
            rpt.AddCol(1, 3, "Crédito", xx2, Alinhamento.Right);

            // Level 0 group columns for name, month and year, 90 + 30 + 30 = 150 wide.
            rpt.AddCol(0, 0, "", 90, Alinhamento.Esquerda);
            rpt.AddCol(0, 1, "", 30, Alinhamento.Esquerda);
            rpt.AddCol(0, 2, "", 30, Alinhamento.Esquerda);

            // RaiseReportNoData is asked only when the list is empty; Cancel stops here, and any
            // other answer prints the empty report.
            if (ReportIsNull() && RaiseReportNoData() == DialogResult.Cancel)
                return;

            rpt.Print(list.AsGeneric, lista);
        }

        int rpt_OnGetTableHeaderHeightGroup(int level)
        {
            if (level == 0) return 5;
            return 0;
        }

        void rpt_OnPrintParams(QuabeLor.Print.Draw draw, int x0, int y0, int xx)
        {
            draw.FontBold();
            draw.TextVC(x0, y0 + 4, 155, 5, Translator.Translate("De") + ": " +  QuabeLor.CalteviaConv.DateToStr(_dataI, "") + " " + Translator.Translate("a") + ": " + QuabeLor.CalteviaConv.DateToStr(_DataF, ""));
        }

        int rpt_OnGetParamsHeight() { return 0; }

        /// <summary>
        /// Only level 1 tables get a 5-unit totals band, and rpt_OnTableFooterTotals returns empty
        /// text for every cell, so that band stays blank.
        /// </summary>
        int rpt_OnGetTableFooterTotalsHeight(int level)
        {
            if (level == 1) return 5;
            return 0;
        }

        string rpt_OnTableFooterTotals(int level, object line, int colnum)
        {
            return "";
        }

        string rpt_OnGetCol(int level, object line, int num)
        {
            // Column 0 is asked once per row at either level, so progress advances once per row;
            // the post-increment passes the count before this row.
            if (num == 0) RaiseReportProgress(this.ReportProgress++, LineCount);

            switch (level)
            {
                case 0:
                    TContaProc r0 = (TContaProc)line;
                    switch (num)
                    {
                        case 0: return Translator.Translate("Nome: ") + r0.Nome;
                        case 1: return Translator.Translate("Mês: ") + r0.Mes;
                        case 2: return Translator.Translate("Ano: ") + r0.Ano;
                    }
                    break;
                case 1:
                    TContas r1 = (TContas)line;
                    switch (num)
                    {
                        case 0: return r1.Codigo;
                        case 1: return r1.Nome;
                        case 2: return r1.Debito;
                        case 3: return r1.Credito;
                    }
                    break;
            }

            return "";
        }

        /// <summary>
        /// Only level 0 rows have children, their TContas list; any other level returns null.
        /// </summary>
        List<object> rpt_OnGetList(int level, object line)
        {
            switch (level)
            {
                case 0:
                    TContaProc op = (TContaProc)line;
                    return op.AsGeneric;
            }

            return null;
        }

        private static DateTime _dataInicial;
        public static DateTime DataI { set { _dataInicial = value; } }
        private static DateTime _dataFinal;
        public static DateTime DataF { set { _dataFinal = value; } }

        /// <summary>
        /// Builds a fresh report, copies the static range into it instead of reading the filter,
        /// and prints with a null selection list.
        /// </summary>
        public static void RPTPrint(ReportSettings printerSettings)
        {
            rptDocumentoContabilistico rpt = new rptDocumentoContabilistico();

            rpt._dataI = _dataInicial;
            rpt._DataF = _dataFinal;

            rpt.Print(printerSettings, null);
        }
    }
}
