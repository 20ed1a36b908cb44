/*
 * Prints a summary ticket for one SenhaProcessamento. A titled block shows its type, its name and
 * the current date and time, and one row shows TotalSenhas and the range of series numbers it
 * covers. The static Print stores the record in the static _senha field before printing, because
 * PrintParam reads it from there. PrintTableLine receives the same record as its only row.
 * Training mode is always passed as false.
 */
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
using QuabeLor.Business.Senhas;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintResumoSenha : SIGETicketList
    {
        /// <summary>
        /// Static, so it holds the record from the latest Print call and every instance shares it.
        /// </summary>
        private static SenhaProcessamento _senha;

        public PrintResumoSenha(ReportSettings settings, bool UsaDriverPos, bool isformacao) :
            base(settings, MioResources.Senhas, UsaDriverPos, isformacao, 1)
        { ; }



        public static void Print(SenhaProcessamento doc, ReportSettings settings)
        {
            _senha = doc;

            PrintResumoSenha obj = new PrintResumoSenha(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, false);

            SenhaProcessamentoList SenhaLista = new SenhaProcessamentoList(Sige3AppBase.Database);
            SenhaLista.Add(_senha);

            obj.Print(SenhaLista.AsGeneric);
        }

        /// <summary>
        /// The date and time come from Sige3AppBase.Now, the moment of printing, not from the
        /// record.
        /// </summary>
        protected override void PrintParam(Ticket draw)
        {
            draw.Line();

            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.Resumo + " " + MioResources.De + " " + MioResources.Senhas);
            draw.Line();

            draw.FontSet(FontStyle.Regular);
            draw.TextL(0, xx, 3, MioResources.Tipo + ": " + _senha.TipoAsStr.ToString());
            draw.TextL(0, xx, 3, MioResources.Nome + ": " + _senha.Nome);
            draw.Text(0, xx / 2, 3, MioResources.Data + ": " + MioConv.DateToStr(Sige3AppBase.Now, ""));
            draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(Sige3AppBase.Now));

            // Adds space before the rule that opens the row.
            draw.MoveR(0, 2);
        }

        protected override void PrintTableHeader(Ticket draw)
        {

        }


        protected override void PrintTableFooter(Ticket draw)
        {

        }

        protected override void PrintTableLine(object line, Ticket draw)
        {
            SenhaProcessamento doc = (SenhaProcessamento)line;

            draw.Line();

            draw.FontSet(8, FontStyle.Bold);
            // TotalSenhas is printed as the record gives it, not counted from Senhas.
            draw.TextL(0, xx, 3, MioResources.Total + " " + MioResources.Senhas + ": " + doc.TotalSenhas.ToString());

            draw.TextL(0, xx, 3, MioResources.Numeros + ": ");


            //Print Series
            if (doc.Senhas.Count > 0)
            {
                // The range uses the first and last entries of Senhas in their stored order, for
                // example SerieNum 101 and 110. When Senhas is empty, only the heading above is
                // printed.
                string de = doc.Senhas[0].SerieNum.ToString();
                string para = doc.Senhas[doc.Senhas.Count - 1].SerieNum.ToString();
                draw.TextCL(0, xx, 3, MioResources.De +" "+ de + " " + MioResources.A + " " + para);
            }
        }
        protected override void PrintPageFooter(Ticket draw)
        {
            
        }
        
    }
}
