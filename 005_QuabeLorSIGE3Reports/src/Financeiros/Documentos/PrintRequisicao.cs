/*
 * Prints a request as a ticket. The header holds the school logo and name, or a fixed name in
 * training mode, plus any configured header text. Next comes a titled block with the requester's
 * name, process number and the request's date and time, then one row with the item's name and list
 * price. Print builds the instance, stores the RequisicaoUtilizador in _doc and wraps its single
 * Requisicao in a list for the base class's Print. PrintPageHeader calls PrintParam itself, and
 * PrintParam reads _doc, so _doc must be set before printing starts.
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
using QuabeLor.Business.Requisicoes;
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Seguranca;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintRequisicao : SIGETicketList
    {
        /// <summary>
        /// Set either by the static Print or through Doc; PrintParam reads Utilizador and
        /// DataPedido from it.
        /// </summary>
        private RequisicaoUtilizador _doc;
        private string _CodigodeBarras;

        public PrintRequisicao(ReportSettings settings, bool UsaDriverPos) :
            base(settings, MioResources.Requisicao, UsaDriverPos, false, 1)
        {
            ;
        }
        /// <summary>
        /// Write-only, so a caller that builds its own instance can supply the request before
        /// calling the base Print.
        /// </summary>
        public RequisicaoUtilizador Doc
        {
            set
            {
                _doc = value;
            }
        }

        /// <summary>
        /// The driver flag comes from the manager's UtilizaDriverPOS parameter, and the request's
        /// Requisicao becomes the only table row.
        /// </summary>
        public static void Print(RequisicaoUtilizador doc, ReportSettings settings)
        {
            PrintRequisicao obj = new PrintRequisicao(settings,MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS);
            obj._doc = doc;
            RequisicaoList DocList = new RequisicaoList(Sige3AppBase.Database);
            DocList.Add(doc.Requisicao);
            obj.Print(DocList.AsGeneric);
        }

        protected override void PrintPageHeader(Ticket draw)
        {
            int logowidth = MioApplication.SIGE.Params.Documento.TicketLogoWidth;
            int logoheight = MioApplication.SIGE.Params.Documento.TicketLogoHeight;
            int starty = 4;

            if (!IsFormacao)
            {
                if (MioApplication.SIGE.Params.Documento.TicketUseLogo)
                {
                    // starty becomes half the logo height and is then used for the name line, so a
                    // logo 20 high gives 10.
                    int centery = logoheight / 2;
                    draw.Bitmap(0, 0, logowidth, logoheight, Escola.Get(null).Image);
                    starty = centery;
                }
                else
                    logowidth = 0;

                // When the logo takes half of xx or more, the name drops by starty and starts at x
                // 0. With logowidth 30 and xx 50, 30 >= 25 takes this branch.
                if (logowidth >= xx / 2)
                {
                    draw.MoveR(0, starty);
                    logowidth = 0;
                }

                draw.FontSet(8, FontStyle.Bold);
                // Otherwise the name sits to the right of the logo, in the width left after it.
                draw.TextL(logowidth, xx - logowidth, starty, Escola.Get(null).Nome);
            }
            else
            {
                draw.FontSet(8, FontStyle.Bold);
                draw.TextL(0, xx, 4, "Exemplo Sistemas, S.A.");
            }


            // Drawn only when a header text is configured; the value after the x range is half the
            // font size, so size 10 gives 5.
            if (MioApplication.SIGE.Params.Documento.TicketHeaderText != "")
            {
                draw.Line();
                draw.FontSet(MioApplication.SIGE.Params.Documento.TicketHeaderFontSize, FontStyle.Regular);
                draw.TextCL(0, xx, MioApplication.SIGE.Params.Documento.TicketHeaderFontSize / 2, MioApplication.SIGE.Params.Documento.TicketHeaderText);
            }

            draw.Line();

            // PrintParam is called from here, so the request block is printed as part of the page
            // header.
            PrintParam(draw);

        }



        protected override void PrintParam(Ticket draw)
        {

            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.RequisicaodeDocumentos);
            draw.Line();

            draw.FontSet(FontStyle.Regular);

            // The name and process lines are skipped when the request has no user, while the date
            // and time are always printed.
            if (_doc.Utilizador != null)
            {
                draw.TextL(0, xx, 3, MioResources.Nome + ": " + _doc.Utilizador.Nome);
                draw.TextL(0, xx, 3, MioResources.Processo + ": " + _doc.Utilizador.Processo);
            }
            // The date fills the left half of xx and the time is right-aligned in the right half,
            // both taken from DataPedido.
            draw.Text(0, xx / 2, 3, MioResources.Data + ": " + MioConv.DateToStr(_doc.DataPedido, ""));
            draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(_doc.DataPedido));

            draw.FontSet(8, FontStyle.Bold);
            // The description heading spans xx - 25, and the price heading is a 15-wide
            // right-aligned column starting at xx - 15, so it ends at xx.
            draw.Text(0 , xx-25, 4, MioResources.Descricao);
            draw.TextRL(10+xx-25, 15, 4, MioResources.Preco);
            draw.Line();
            
            
        }
        protected override void PrintPageFooter(Ticket draw)
        {
          
        }

        protected override void PrintTableHeader(Ticket draw)
        {
        }


        protected override void PrintTableFooter(Ticket draw)
        {
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {
            // Each row is a Requisicao, as the list built in Print holds them.
            Requisicao doc = (Requisicao)line;
            draw.FontSet(8, FontStyle.Regular);
            draw.Text(0, xx-20, 4, doc.Nome);
            // This price column is 20 wide from xx - 20, wider than its heading, but both end at
            // xx. With xx 48 the heading spans 33 to 48 and the price spans 28 to 48.
            draw.TextRL(xx-20, 20, 4, doc.PrecoLista);

            

         }
    }
}
