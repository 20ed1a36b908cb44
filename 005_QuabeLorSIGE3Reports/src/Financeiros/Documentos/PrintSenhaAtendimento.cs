/*
 * Prints a single service ticket for a RegistoAtendimento. It shows the school name, or a fixed
 * name in training mode, then the registration date and time. After that come the ticket number at
 * font size 72 and the user's name and process number. The static Print stores the record in the
 * static _doc field and prints with an empty list, so the record's data is drawn in
 * PrintTableHeader, not per row.
 */
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Print;
using System.Drawing;
using System.Transactions;
using QuabeLor.Exceptions;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Seguranca;
using QuabeLor.Business.Produtos.Refeicoes;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintSenhaAtendimento : SIGETicketList
    {
        /// <summary>
        /// Static, so every instance draws the record from the latest Print call.
        /// </summary>
        private static RegistoAtendimento _doc;
        private bool _isFisrtTime;
        private bool PrintProducts = true;
        public PrintSenhaAtendimento(ReportSettings settings, bool UsaDriverPos, bool isformacao) :
            base(settings, MioResources.Senhas, UsaDriverPos, isformacao, 1)
        {}
        public static void Print(RegistoAtendimento doc, ReportSettings settings)
        {

            _doc = doc;

            PrintSenhaAtendimento obj;

            obj = new PrintSenhaAtendimento(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, false);
            // An empty list means PrintTableLine gets no rows.
            obj.Print(new List<object>());

        }
        
        protected override void PrintPageHeader(Ticket draw)
        {

            int starty = 4;

            if (!IsFormacao)
            {
                draw.FontSet(10, FontStyle.Bold);
                // The name is centred at size 10, while the other tickets left-align theirs at
                // size 8.
                draw.TextCL(0, xx, starty, Escola.Get(null).Nome);
            }
            else
            {
                draw.FontSet(10, FontStyle.Bold);
                draw.TextCL(0, xx, 4, "Exemplo Sistemas, S.A.");
            }

            
            PrintParam(draw);

        }
        protected override void PrintParam(Ticket draw)
        {
        }
        protected override void PrintTableHeader(Ticket draw)
        {

            // Leaves space between the header and the date line.
            draw.MoveR(0,3);
            draw.FontSet(10, FontStyle.Regular);
            draw.Text(0, xx / 2, 3, MioConv.DateToStr(_doc.DataRegisto,""));
            draw.TextRL(xx / 2, xx / 2, 3, MioConv.TimeToStr(_doc.DataRegisto));
            draw.FontSet(72, FontStyle.Bold);
            // The number is printed at size 72, and the font is set back to 10 for the name and
            // process lines after it.
            draw.TextCL(0, xx, 10, _doc.Numero.ToString());
            draw.FontSet(10, FontStyle.Regular);
            draw.TextL(0, xx, 5, MioResources.Nome + ":" + _doc.UtilizadorNome);
            draw.TextL(0, xx, 5, MioResources.Processo + ":" + _doc.UtilizadorProcesso);

        }
        protected override void PrintTableFooter(Ticket draw)
        {
        }
        protected override void PrintTableLine(object line, Ticket draw)
        {
        }
        protected override void PrintPageFooter(Ticket draw)
        {
        }
    }
}
