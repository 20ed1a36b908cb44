/*
 * Prints a cash-closing ticket for a social top-up station. The static Print passes an empty list,
 * so PrintTableLine has no rows to draw. The ticket's content is written in PrintPageHeader,
 * PrintParam and PrintTableFooter from the stored closing record. The number of copies comes from
 * the POS setting CopiasFechoCaixa, and training mode comes from the application parameter
 * SistemaEmFormacao.
 */
using System.Collections.Generic;
using QuabeLor.Business;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Business.Entidades;

namespace QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa.CarregamentoSocial
{
    public class FechoCaixaPrint : SIGETicketList
    {
        /// <summary>
        /// Closing record read by every drawing hook; it is set once in the constructor.
        /// </summary>
        private QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa _fc;

        public FechoCaixaPrint(ReportSettings settings, QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa fechoCaixa, bool UsaDriverPos)
            : base(settings, QuabeLor.Strings.CalteviaResources.Fecho_de_caixa, UsaDriverPos, QuabeLor.Business.CalteviaApplication.Params.SistemaEmFormacao, QuabeLor.Business.CalteviaApplication.SIGE.POS.Params.CopiasFechoCaixa)
        {
            this._fc = fechoCaixa;
        }

        public static void Print(ReportSettings settings, QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa fechoCaixa)
        {
            FechoCaixaPrint print = new FechoCaixaPrint(settings, fechoCaixa, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
            List<object> list = new List<object>();
            // The list is empty on purpose, because the closing has no detail lines and all of its
            // data lives in _fc.
            print.Print(list);
        }

        protected override void PrintPageHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.FontSet(8, System.Drawing.FontStyle.Bold);
            // The header line uses the full configured ticket width, and the configured logo
            // height serves as its row height.
            draw.TextL(0, QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketWidth, QuabeLor.Business.CalteviaApplication.SIGE.Params.Documento.TicketLogoHeight, Sistema.Params.CarregamentoSocialCabecalho);
            draw.Line();
            this.PrintParam(draw);
        }

        protected override void PrintParam(QuabeLor.Print.Tickets.Ticket draw)
        {
            // Title, number, optional safe-bag number, date and time, station and operator, in
            // that order.
            draw.TextCL(0, xx, 3, QuabeLor.Strings.CalteviaResources.Fecho_de_caixa, 8, System.Drawing.FontStyle.Bold);
            draw.Line();
            draw.TextL(0, xx, 3, QuabeLor.Strings.CalteviaResources.N_ + ": " + this._fc.Numero.ToString());
            // The safe-bag line is skipped when the number is null or empty.
            if (!string.IsNullOrEmpty(this._fc.NumeroSafeBag)) draw.TextL(0, xx, 3, QuabeLor.Strings.CalteviaResources.Safebag_Number + " " + this._fc.NumeroSafeBag);
            // Both parts come from the same Data value: the date through DateToStr and the time
            // through TimeToStr.
            draw.TextL(0, xx, 3, QuabeLor.Strings.CalteviaResources.Data + ": " + CalteviaConv.DateToStr(this._fc.Data, "") + " " + QuabeLor.Strings.CalteviaResources.Hora + ": " + CalteviaConv.TimeToStr(this._fc.Data), System.Drawing.FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, QuabeLor.Strings.CalteviaResources.Posto + ": " + this._fc.Posto.Nome);
            draw.TextL(0, xx, 3, QuabeLor.Strings.CalteviaResources.Funcionario_a + ": " + this._fc.OperadorNome);
        }

        protected override void PrintTableHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
        }

        protected override void PrintTableLine(object line, QuabeLor.Print.Tickets.Ticket draw)
        {
        }

        protected override void PrintTableFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.Line();
            // The label takes the width up to xx - 30, and the closing value is right-aligned in
            // the last 30 units.
            draw.Text(0, xx - 30, 3, QuabeLor.Strings.CalteviaResources.Valor_de_fecho, 8, System.Drawing.FontStyle.Bold);
            draw.TextRL(xx - 30, 30, 3, this._fc.ValorAsStr);
            draw.Line();
            // Font size 6 applies to the certification text below.
            draw.FontSet(6);
            if (ConfigDocs.IsCertificado) draw.TextRL(0, xx, 3, "");
            draw.TextCL(0, xx, 3, QuabeLor.Business.CalteviaApplication.Certificacao);
        }
    }
}
