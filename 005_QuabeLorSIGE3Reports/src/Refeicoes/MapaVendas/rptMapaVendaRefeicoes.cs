/*
 * Produces report 1705, the meal sales map. For each selected posto it lists one line per day with
 * receipt count, sales, cancellations and daily total, and closes the posto with a totals footer.
 * InitRPTFilters must run before Print, because it copies the date period and posto list from the
 * filter singletons that InitList then uses to build the VendasRefeicaoPostoList. Print sets the
 * column widths, builds the list, creates a SIGEReportList2 and wires its callbacks. These
 * callbacks pull text out of the grouped objects, with level 0 being a posto group and level 1 its
 * days.
 */
using QuabeLor;
using QuabeLor.Business.Relatorios;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Reports.RelatorioBase;
using QuabeLor.Exceptions;
using QuabeLor.Print;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Types;

namespace QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas
{
    /// <summary>
    /// Mapa de vendas de Refeições agrupado por dia
    /// </summary>
    public class rptMapaVendaRefeicoes : RPTBase
    {
        //Fields ------------------------
        DatePeriod _periodo;

        QuabeLor.Business.Config.RedeSIGE.Postos.PostoList _postolist;

        /// <summary>
        /// Built by InitList on every Print and null until then, so ReportIsNull only works after
        /// Init has run.
        /// </summary>
        VendasRefeicaoPostoList list;

        SIGEReportList2 rpt;

        //Paramêtros de impressão
        int xx1;//Larguras das 4 primeiras colunas
        int xx2;
        int xx3;
        int xx4;


        //Construtor -------------------------
        /// <summary>
        /// Construtor
        /// </summary>
        public rptMapaVendaRefeicoes()
            : base()
        {
            //Settings

            this.DataBase = QuabeLor.Sige3.Business.Sige3AppBase.Database;

            this.RPTGroup = RPTGroups.Movimentos;
            // The flags are combined, so the report asks for both a date range and a set of
            // postos.
            this.Filter = RPTFilterTypes.DataIntervalo | RPTFilterTypes.Postos;

            this.RPTName = MioResources.MapaVendasdeRefeições;

            this.RPTNumero = "1705";


        }


        //Methods --------------------------

        //Override method used to initialize the parameters filter
        /// <summary>
        /// Inicializa os parâmetros de filtro do relatório
        /// </summary>
        public override void InitRPTFilters()
        {
            _periodo = RPTFilterDataIntervalo.Instance.DatePeriod;

            _postolist = RPTFilterPostos.Instance.PostoList;

        }
        //PRIVATES ---------------------------

        //Initializes this report
        private void Init(ReportSettings settings)
        {
            InitList();
        }
        //Initilizes the main list after getting data from DB
        private void InitList()
        {
            this.list = new VendasRefeicaoPostoList(_postolist, _periodo);

            this.list.ClearEmpty();

            // LineCount is the denominator that rpt_OnGetCol reports progress against.
            this.LineCount = list.GetListItemCountCascade();
        }


        protected override bool ReportIsNull()
        {
            // The report counts as empty when no posto group is left in the list after ClearEmpty.
            return list.Count == 0;
        }
        //Devolve true se o relatório estiver vazio


        /// <summary>
        /// Imprimir este relatório
        /// </summary>
        /// <param name="settings">Settings da impressão</param>
        /// <param name="listapages">Lista de páginas que serão impressas</param>

        public override void Print(ReportSettings settings, List<int> listapages)
        {

            //Parâmetros de impressão
            xx1 = 30;
            xx2 = 30;
            xx3 = 20;
            // xx4 fills the rest of a 155-unit width: 155 - 30 - 3*30 = 35. The five level-1
            // columns therefore add up to 155, the same width the period line uses in
            // rpt_OnPrintParams.
            xx4 = 155 - xx1 - 3 * xx2;




            //Agora prepara a variável que vai conter o relatório
            Init(settings);

            settings.RPTNumber = this.RPTNumero;

            // A new report object is created on every Print, so the handlers below are attached to
            // a fresh instance each time.
            this.rpt = new SIGEReportList2(settings, MioResources.MapaVendasdeRefeições, this.RPTGroup.ToString(), 2);

            //liga as funções GET-----------
            rpt.OnGetCol += new SIGEReportList2.EventGetCol(rpt_OnGetCol);
            rpt.OnGetList += new SIGEReportList2.EventGetList(rpt_OnGetList);
            rpt.OnTableFooterTotals += new SIGEReportList2.EventTableFooterTotals(rpt_OnTableFooterTotals);
            rpt.OnGetTableFooterTotalsHeight += new SIGEReportList2.EventTableFooterTotalsHeight(rpt_OnGetTableFooterTotalsHeight);
            rpt.OnGetParamsHeight += new SIGEReportList2.EventGetHeight(rpt_OnGetParamsHeight);
            rpt.OnPrintParams += new SIGEReportList2.EventPaint(rpt_OnPrintParams);


            //Adiciona as colunas
            rpt.AddCol(1, 0, "Dia", xx1, QuabeLor.Business.Relatorios.Enums.Alinhamento.Esquerda);
            rpt.AddCol(1, 1, "Nº Recibos", xx2, QuabeLor.Business.Relatorios.Enums.Alinhamento.Right);
            rpt.AddCol(1, 2, "Vendas", xx2, QuabeLor.Business.Relatorios.Enums.Alinhamento.Right);
            rpt.AddCol(1, 3, "Anulações", xx2, QuabeLor.Business.Relatorios.Enums.Alinhamento.Right);
            rpt.AddCol(1, 4, "Total Diário", xx4, QuabeLor.Business.Relatorios.Enums.Alinhamento.Right);

            // Level 0 has a single column, 90 wide, that carries the posto heading text.
            rpt.AddCol(0, 0, "", xx1 + xx1 + xx1, QuabeLor.Business.Relatorios.Enums.Alinhamento.Esquerda);


            //Passa os parâmetros para a classe e chama o método que faz o relatório-----------
            //Valida a o relatório vazio

            if (this.ReportIsNull() && RaiseReportNoData() == DialogResult.Cancel)
                return;//Saiu sem fazer o relatório

            // Reached when the list has data, or when it is empty and the user did not cancel the
            // no-data prompt. In that second case an empty list is printed.
            rpt.Print(this.list.AsGeneric, listapages);



        }


        private void rpt_OnPrintParams(QuabeLor.Print.Draw draw, int x0, int y0, int xx)
        {
            draw.FontBold();
            // Draws the period as "De: start a end" in bold, 4 units below the top of the
            // parameters area. rpt_OnGetParamsHeight reserves 6 units for it.
            draw.TextVC
            (
                x0,
                y0 + 4,
                155,
                5,
                Translator.Translate("De") + ": "
                + MioConv.DateToStr(_periodo.Inicio, "") + Translator.Translate(" a ") + MioConv.DateToStr(_periodo.Fim, "")

            );
        }


        private int rpt_OnGetParamsHeight()
        {
            return 6;
        }


        private int rpt_OnGetTableFooterTotalsHeight(int level)
        {
            return 5;
        }


        private string rpt_OnTableFooterTotals(int level, object line, int colnum)
        {
            switch (level)
            {
                case 1:
                    // At level 1 the line is cast to VendasRefeicaoList, so the footer shows that
                    // posto group's totals. Each of its totals is recomputed by summing every day
                    // item on each property read.
                    VendasRefeicaoList vrl = (VendasRefeicaoList)line;

                    switch (colnum)
                    {
                        case 0:
                            // Column 0 holds the footer label, and columns 1 to 4 line up with the
                            // day columns of the same number.
                            return Translator.Translate("Total Posto ") + vrl.PostoNome + ":";
                        case 1:
                            return vrl.NumeroAsStr;
                        case 2:
                            return vrl.VendasAsStr;
                        case 3:
                            return vrl.AnulacoesAsStr;
                        case 4:
                            return vrl.TotalAsStr;
                        default:
                            return "";
                    }
            }

            return "";

        }


        private string rpt_OnGetCol(int level, object line, int num)
        {
            // Progress moves forward once per printed line, on that line's first column, and
            // counts up towards LineCount.
            if (num == 0)
                RaiseReportProgress(this.ReportProgress++, this.LineCount);

            switch (level)
            {
                case 0:
                    VendasRefeicaoList vrl = (VendasRefeicaoList)line;
                    switch (num)
                    {
                        case 0:
                            // The posto name is joined to the prefix before translating, so the
                            // whole combined text goes to Translator.
                            return Translator.Translate("Posto " + vrl.PostoNome);
                        default:
                            return "";
                    }

                case 1:
                    DiaVendasRefeicao dvr = (DiaVendasRefeicao)line;
                    switch (num)
                    {
                        case 0:
                            return dvr.Dia;
                        case 1:
                            return dvr.NumeroAsStr;
                        case 2:
                            return dvr.VendasAsStr;
                        case 3:
                            return dvr.AnulacoesAsStr;
                        case 4:
                            return dvr.TotalAsStr;
                        default:
                            return "";
                    }
                default:
                    return "";
            }


        }
        private List<object> rpt_OnGetList(int level, object line)
        {
            switch (level)
            {
                case 0:
                    // A posto group's children are its day items. Any other level gets null, and
                    // day lines have no children.
                    return ((VendasRefeicaoList)line).AsGeneric;
            }

            return null;

        }
    }
}
