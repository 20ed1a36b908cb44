/*
 * Prints a cash-balance ticket for one account plan. The static Print builds it using the global
 * POS-driver flag and an empty line list. PrintParam writes the heading, the current date and
 * time, this computer's name as the station, and the operator. PrintTableFooter prints the plan's
 * code, name and formatted balance, followed by the certification text on certified installations.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Print;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.Properties;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using MioApplication = QuabeLor.Business.MioApplication;
using QuabeLor.Business.Documentos.FechosCaixa;

namespace QuabeLor.SIGE3.Reports.Financeiros.SaldoCaixa
{
    public class rptSaldoCaixaTicket : SIGETicketList
    {
        Plano _p;
        Utilizador _op;
       
        /// <summary>
        /// Passes 1 as the last base argument, where the closing tickets pass
        /// Params.CopiasFechoCaixa; op may be null.
        /// </summary>
        public rptSaldoCaixaTicket(ReportSettings settings, Plano p, Utilizador op, bool UsaDriverPos)
            : base(settings, MioResources.SaldodeCaixa, UsaDriverPos, MioApplication.Params.SistemaEmFormacao,1)
        {
            _p = p;
            _op = op;
        }

        public static void Print(ReportSettings settings, Plano p, Utilizador op)
        {
            rptSaldoCaixaTicket report = new rptSaldoCaixaTicket(settings, p, op, QuabeLor.Business.MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
            List<Object> ListEvents = new List<object>();

            // PrintTableLine draws nothing and the list is empty; the balance comes from the plan
            // in the footer.
            report.Print(ListEvents);
        }

        protected override void PrintParam(Ticket draw)
        {
            draw.TextCL(0, xx, 3, MioResources.SaldoCaixa, 8, FontStyle.Bold);
            draw.Line();
            draw.TextL(0, xx, 3, MioResources.Data + ": " + Sige3AppBase.Now.DateToStr() + "  " + MioResources.Hora+ ": " + Sige3AppBase.Now.TimeToStr(), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " +Sige3AppBase.Info.Computer.Nome);
            // Without an explicit operator, the operator from Sige3AppBase.Info is printed
            // instead.
            if(_op==null)
                draw.TextL(0, xx, 3, MioResources.Operador_a + ": " + Sige3AppBase.Info.Operator.Nome);
            else
                draw.TextL(0, xx, 3, MioResources.Operador_a + ": " + _op.Nome);
        }

        protected override void PrintTableHeader(Ticket draw)
        {
        }

        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
            draw.Text(0, xx, 3, MioResources.Codigo + ": ", 8, FontStyle.Bold);
            draw.TextRL(0, xx, 3, _p.Codigo);
            draw.Text(0, xx, 3, MioResources.Caixa + ": ", 8, FontStyle.Bold);
            draw.TextRL(0, xx, 3, _p.Nome);
            draw.Line();
            draw.Text(0, xx, 3, MioResources.Saldo + ": ", 8, FontStyle.Bold);
            // The balance uses the plan's own formatted string, not a value computed here.
            draw.TextRL(0, xx, 3, _p.SaldoAsStr);

            draw.FontSet(6);
            if(ConfigDocs.IsCertificado)
                draw.TextCL(0, xx, 3, MioApplication.Certificacao);
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {

        }
    }

    

}
