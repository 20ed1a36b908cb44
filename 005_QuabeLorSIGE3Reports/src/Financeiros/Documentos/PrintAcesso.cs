/*
 * Prints an access-control ticket for one access result. The static Print stores the result in a
 * static field and then prints an empty list, so every visible line is drawn by PrintPageHeader
 * reading that field, and the table hooks draw nothing. The field must be assigned before
 * report.Print runs, and each call replaces the previous result.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Data.Sige3;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Config;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Senhas;
using QuabeLor.Data;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.ControloAcessos.Results;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintAcesso : SIGETicketList
    {
        /// <summary>
        /// Set only by Print and read by PrintPageHeader, which has no other way to reach the
        /// result being printed.
        /// </summary>
        static AccessResults  _AccessResults;
        public PrintAcesso(ReportSettings settings, bool UsaDriverPos)
            : base(settings, "", UsaDriverPos, false, 1)
        {
            
        }

        public static void Print(AccessResults res,  ReportSettings settings)
        {
            _AccessResults = res;
            PrintAcesso report = new PrintAcesso(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
  
            // The list is empty on purpose, because the ticket content comes from the page header
            // and not from table lines.
            report.Print(new List<object>());
        }
     

        protected override void PrintPageHeader(Ticket draw)
        {
            Escola esc = Escola.Get(null);
            draw.MoveR(0, 2);
            draw.FontSet(8, FontStyle.Bold); 
            draw.TextCL(0, xx, 4, esc.Nome);
            draw.Line();
            draw.FontSet(FontStyle.Regular); 
            // Date and time share one row. The date takes width xx/2 from column 0, and the time
            // is right-aligned from xx/2. Both come from the result's Data.
            draw.Text(0, xx/2, 3, MioResources.Data + ": " + MioConv.DateToStr (_AccessResults.Data, "") );
            draw.TextRL(xx/2, xx/2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(_AccessResults.Data));
    
            draw.MoveR(0, 2);
            String _local = "";
            // When no Local object is attached, the access point name is printed instead.
            if (_AccessResults.Local != null)
                _local = _AccessResults.Local.Nome;
            else
                _local = _AccessResults.AcessoPontoNome;
            draw.TextL(0, xx, 3, MioResources.Local + ": " +  _local);

            Utilizador  utz = _AccessResults.Ut;
            // Without a user, the card number, process number and name rows are all left out.
            if (utz != null)
            {
                draw.Text(0, xx / 2, 3, MioResources.NCartao + ": " + utz.CardNumberAsStr);
                draw.TextRL(xx / 2, xx / 2, 3, MioResources.NProcesso + ": " + utz.Processo.ToString());
                draw.TextL(0, xx, 3, MioResources.Nome + ": " +  utz.Nome);
               
            }
        }

        protected override void PrintParam(Ticket draw)
        {
         
        }

        protected override void PrintTableHeader(Ticket draw)
        {

        }

        protected override void PrintTableFooter(Ticket draw)
        {
 
        }

        protected override void PrintTableLine(Object line, Ticket draw)
        {
         
        }
    }
}
