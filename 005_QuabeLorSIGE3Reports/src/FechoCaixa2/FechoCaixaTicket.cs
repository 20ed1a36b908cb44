/*
 * Prints a cash closing as a ticket: a header with date, time, station, operator and optional
 * safebag number, then one row per current-account entry, then a total. The static Print builds
 * the ticket with the POS driver setting and passes the closing's current-account list to the
 * inherited Print. Each table line adds its value to _total, which the footer reads, so the footer
 * is only right after all lines are drawn.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Planos;
using QuabeLor.Print.Tickets;
using System.Drawing;
using MioApplication = QuabeLor.Business.MioApplication;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.FechoCaixa2
{
    public class FechoCaixaTicket : SIGETicketList
    {
        FechoCaixa _fc;
        /// <summary>
        /// Running sum of printed line values, starting at zero for each ticket instance.
        /// </summary>
        Decimal _total = 0;

        public FechoCaixaTicket(ReportSettings settings, FechoCaixa fc, Boolean UsaDriverPos)
            : base(settings, MioResources.Fecho_de_caixa, UsaDriverPos, Params.SistemaEmFormacao,SIGE.POS.Params.CopiasFechoCaixa)
        {
            _fc = fc;
        }

        public static void Print(ReportSettings settings, FechoCaixa fc){
            FechoCaixaTicket fct=new FechoCaixaTicket(settings, fc,SIGE.Gestor.Params.UtilizaDriverPOS);
            fct.Print(fc.ContaCorrente.AsGeneric);
        }

        protected override void PrintParam(Print.Tickets.Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.Listagem_de_caixa, 8,
                    FontStyle.Bold);
            draw.Line();

            draw.TextL(0, xx, 3, MioResources.Data + ": " + MioConv.DateToStr(_fc.Data, "") + " " + MioResources.Hora + ": " + MioConv.TimeToStr(_fc.Data)
            , FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + _fc.Posto.Nome);
            draw.TextL(0, xx, 3, MioResources.Funcionario_a + " " + _fc.OperadorNome);
            // The safebag line is left out when the number is null or empty.
            if (!String.IsNullOrEmpty(_fc.NumeroSafeBag))
                draw.TextL(0, xx, 3, MioResources.Safebag_Number + " " + _fc.NumeroSafeBag);
        }

        protected override void PrintTableHeader(Print.Tickets.Ticket draw)
        {
            draw.Line();
        }

        protected override void PrintTableFooter(Print.Tickets.Ticket draw)
        {
            draw.Line();
            // E.g. lines summing 150 against a closing value of 200 print an opening entry of 50
            // and raise the total to 200; if the lines reach or pass the value, no opening entry
            // is printed and the total is the plain sum.
            if (_total < _fc.Valor)
            {
                draw.Line();
                draw.Text(0, xx - 20, 3, MioResources.LancamentoDeAbertura,8,
                    FontStyle.Bold);
                draw.TextRL(xx - 20, 20, 3, MioConv.ToStr(_fc.Valor - _total));
                _total += _fc.Valor - _total;
            }
            draw.Text(0, xx - 20, 3, "Total", 8, FontStyle.Bold);
            draw.TextRL(xx - 20, 20, 3, MioConv.ToStr(_total));
            draw.FontSet(6);
            if (ConfigDocs.IsCertificado)
                draw.TextCL(0, xx, 3, MioApplication.Certificacao);
        }

        protected override void PrintTableLine(object line, Print.Tickets.Ticket draw)
        {
            // The cast throws if the list holds anything other than PlanoCC.
            PlanoCC pl = (PlanoCC)line;
            draw.TextL(0, xx, 3, pl.Descricao,8,
                    FontStyle.Regular);
            draw.Text(0, xx - 30, 3, MioConv.DateToStr(pl.Data, ""));
            draw.TextRL(xx - 30, 20, 3, MioConv.ToStr(pl.Valor));
            _total += pl.Valor;            
        }
    }
}
