/*
 * Prints a meal ticket with a barcode for one Senha. Print keeps the senha in a static field,
 * wraps it in a one-item SenhaList and prints that list. PrintTableHeader reads the static field
 * for the number and name. PrintTableLine receives the same senha as its line object and draws the
 * barcode, value and validity. The header date and time are the moment of printing, not dates
 * stored on the senha.
 */
using System;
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
    public class PrintMenuSenha : SIGETicketList
    {
        /// <summary>
        /// Assigned by Print before the report is built, because PrintTableHeader reads it rather
        /// than its line argument.
        /// </summary>
        static Senha _senha;
        public PrintMenuSenha(ReportSettings settings, bool UsaDriverPos, bool isformacao)
            : base(settings, "Senhas" ,UsaDriverPos, isformacao, 1)
        {
            
        }

        public static void Print(Senha doc,  ReportSettings settings)
        {
            _senha = doc;
            PrintMenuSenha report = new PrintMenuSenha(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, false);
            SenhaList lst = new SenhaList(Sige3AppBase.Database);
            // This single item is the object that PrintTableLine later casts back to Senha.
            lst.Add(_senha);
            report.Print(lst.AsGeneric);
        }
     

        protected override void PrintParam(Ticket draw)
        {
         
        }

        protected override void PrintTableHeader(Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.Senha_de_Refeicao);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            draw.TextL(0, xx, 3, "Nº: " + _senha.SerieNum);
            draw.TextL(0, xx, 3, MioResources.Nome + ": "  + _senha.Nome);
            // Uses Sige3AppBase.Now, so a reprint shows the time of the reprint.
            draw.Text(0, xx/2, 3, MioResources.Data + ": " + MioConv.DateToStr(Sige3AppBase.Now, ""));
            draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(Sige3AppBase.Now));
            draw.MoveR(0, 2);

        }

        protected override void PrintTableFooter(Ticket draw)
        {
 
        }

        protected override void PrintTableLine(Object line, Ticket draw)
        {
            Senha linha = (Senha)line;
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.PrintCodigoBarrasSemLimite(linha.CodigoBarras);
            draw.MoveR(0, 2);
            draw.FontSet(8, FontStyle.Bold);
            draw.TextL(0, xx, 4, MioResources.Valor + ": " + MioConv.ToStr(linha.Valor));
            // A single-day senha shows only its start date. Otherwise the validity reads as the
            // start date, the localized A word, then the end date.
            if (linha.IsDiaUnico)
                draw.TextL(0, xx, 4, MioResources.Validade + ": " + MioConv.DateToStr(linha.DataInicio, ""));
            else
                draw.TextL(0, xx, 4, MioResources.Validade + ": " + MioConv.DateToStr(linha.DataInicio, "") + " " + MioResources.A + " "
                + MioConv.DateToStr(linha.DataFim, ""));
        }

        protected override void PrintPageFooter(Ticket draw)
        {
 
        }

    }
}
