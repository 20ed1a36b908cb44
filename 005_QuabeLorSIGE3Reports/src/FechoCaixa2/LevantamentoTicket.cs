/*
 * Prints a withdrawal slip for one cash closing as a POS ticket. The static Print builds the
 * report using the global POS-driver flag and hands it the closing's current-account entries.
 * PrintParam writes the heading, date, time, station, operator and optional safebag number, all
 * taken from the closing. PrintTableFooter ends with a rule and, on certified installations, the
 * certification text in a small font. PrintTableLine draws nothing, so the entries passed in add
 * no rows.
 */
using System;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Sige3.Business;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.Properties;
using MioApplication = QuabeLor.Business.MioApplication;
using static QuabeLor.Business.MioApplication.SIGE.POS;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;

namespace QuabeLor.SIGE3.Reports.FechoCaixa2
{
    public class LevantamentoTicket : SIGETicketList
    {
        FechoCaixa _fc;
        decimal _total = 0;

        /// <summary>
        /// Title, training-mode flag and copy count come from shared parameters; only the closing
        /// is kept.
        /// </summary>
        public LevantamentoTicket(ReportSettings settings, FechoCaixa fc, bool UsaDriverPos)
            : base(settings, MioResources.Fecho_de_caixa, UsaDriverPos,MioApplication.Params.SistemaEmFormacao,Params.CopiasFechoCaixa)
        {
            _fc = fc;
        }

        public static void Print(ReportSettings settings, FechoCaixa fc)
        {
            LevantamentoTicket report = new LevantamentoTicket(settings, fc, QuabeLor.Business.MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);

            report.Print(fc.ContaCorrente.AsGeneric);
        }

        protected override void PrintParam(Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.Levantamento, 8, FontStyle.Bold);
            draw.Line();
            draw.TextL(0, xx, 3, MioResources.Data + ": " + _fc.Data.DateToStr() + " " + MioResources.Hora + ": " + _fc.Data.TimeToStr(), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + _fc.Posto.Nome);
            draw.TextL(0, xx, 3, MioResources.Funcionario_a + " " + _fc.OperadorNome);
            // The safebag line is skipped when the number is null or empty.
            if (!String.IsNullOrEmpty(_fc.NumeroSafeBag))
                draw.TextL(0, xx, 3, MioResources.Safebag_Number + " " + _fc.NumeroSafeBag);
        }

        protected override void PrintTableHeader(Ticket draw)
        {
            draw.Line();            
        }

        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
            draw.FontSet(6);
            if(ConfigDocs.IsCertificado)
                draw.TextCL(0, xx, 3, MioApplication.Certificacao);

        }

        protected override void PrintTableLine(object line, Ticket draw)
        {

        }
    }
}
