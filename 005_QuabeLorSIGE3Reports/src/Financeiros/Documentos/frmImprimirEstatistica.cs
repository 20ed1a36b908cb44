/*
 * Prints a till-ticket summary of meal counts for one canteen, period and day. The static Print
 * builds the form and hands it the statistics list. The header prints the school or training name,
 * an optional configured header text and then PrintParam. PrintTableLine writes one row per item
 * and adds its quantity to the running total field. PrintPageFooter prints that total, so rows
 * must be drawn before the footer for the sum to be complete.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using Refeitorio = QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos.Refeicoes;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Business;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Entidades;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class frmImprimirEstatistica : SIGETicketList
    {
        /// <summary>
        /// Running sum of Marcadas over the rows already printed. It is reset only in the
        /// constructor, and the static Print builds a new instance on every call.
        /// </summary>
        int total;
        private Refeitorio _r;
        private Periodo _p;
        private DateTime _dia;

        public frmImprimirEstatistica(ReportSettings settings, bool UsaDriverPos, bool isformacao, Refeitorio r, Periodo p, DateTime dia)
            : base(settings, CalteviaResources.Estatistica, UsaDriverPos, isformacao, 1)
        {
            this._p = p;
            this._r = r;
            this._dia = dia;
            this.total = 0;
        }

        public static void Print(RefeicaoEstatisticas2List lista, Refeitorio r, Periodo p, DateTime dia, ReportSettings settings)
        {
            // Reads the POS driver flag from the manager parameters and always passes false for
            // training mode, so tickets printed through this path show the school name.
            frmImprimirEstatistica print = new frmImprimirEstatistica(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, false, r, p, dia);
            print.Print(lista.AsGeneric);
        }

        protected override void PrintPageHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
            // Line height for the school name, matching the literal 4 used in the training branch.
            int r = 4;
            if (!base.IsFormacao)
            {
                draw.FontSet(8, FontStyle.Bold);
                // Escola.Get is called with a null entity; the result's Nome is printed as the
                // ticket's top line.
                draw.TextL(0, xx, r, QuabeLor.Business.Config.Escola.Get((Entidade)null).Nome);
            }
            else
            {
                draw.FontSet(8, FontStyle.Bold);
                draw.TextL(0, xx, 4, "Empresa Exemplo");
            }
            // The configured header block is printed only when its text differs from the empty
            // string.
            if (QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketHeaderText != "")
            {
                draw.Line();
                draw.FontSet(QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize, FontStyle.Regular);
                // Uses half the configured font size as the line height; for example, a size of 8
                // gives a height of 4.
                draw.TextCL(0, xx, QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize / 2, QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketHeaderText);
            }
            this.PrintParam(draw);
        }
        /// <summary>
        /// Writes the canteen name centred, then the period and the day, then the column captions.
        /// Their split at xx - 10 matches the split PrintTableLine and PrintPageFooter use for the
        /// rows and the total.
        /// </summary>
        protected override void PrintParam(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, this._r.Nome);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            draw.TextL(0, xx, 3, CalteviaResources.Periodo + ": " + this._p.Nome);
            draw.TextL(0, xx, 3, CalteviaResources.Dia + ": " + CalteviaConv.DateToStr(this._dia, ""));
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            // The description caption spans 0 to xx - 10, and the quantity caption is centred in
            // the last 10 units.
            draw.Text(0, xx - 10, 3, CalteviaResources.Descricao);
            draw.TextCL(xx - 10, 10, 3, CalteviaResources.Qtd);
            draw.Line();
        }

        protected override void PrintTableHeader(QuabeLor.Print.Tickets.Ticket draw)
        {

        }

        protected override void PrintTableFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
        }

        protected override void PrintTableLine(object line, QuabeLor.Print.Tickets.Ticket draw)
        {
            RefeicaoEstatistica2 l = (RefeicaoEstatistica2)line;
            draw.FontSet(9, FontStyle.Regular);
            draw.Text(0, xx - 10, 3, l.Produto);
            draw.TextCL(xx - 10, 10, 3, l.Marcadas.ToString());
            // Adds the quantity only after it is drawn; PrintPageFooter reads this sum.
            this.total += l.Marcadas;
        }

        protected override void PrintPageFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.Line();
            draw.FontSet(9, FontStyle.Bold);
            draw.Text(0, xx - 10, 3, CalteviaResources.Total);
            // Prints the sum built up in PrintTableLine; with no rows it prints 0.
            draw.TextCL(xx - 10, 10, 3, this.total.ToString());
            draw.MoveR(0, 2);
            draw.FontSet(7, FontStyle.Regular);
            // Stamps the moment of printing, not the statistics day shown in the header.
            draw.Text(0, xx - 10, 3, CalteviaResources.ImpressoEm + " " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            draw.MoveR(0, 3);
        }
    }
}
