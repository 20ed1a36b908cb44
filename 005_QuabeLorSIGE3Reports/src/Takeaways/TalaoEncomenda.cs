/*
 * Prints a takeaway order as a receipt ticket through the SIGETicketList base, whose Print
 * receives the document lines. The overrides here supply the page header, the table header, each
 * line and the table footer. The static Print checks the order, stores it in the static _enc that
 * the overrides read, builds the ticket with the POS-driver setting and the series demo flag, and
 * starts printing. Because _enc is static, it holds whichever order was printed last.
 */
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;
using QuabeLor.Print.Tickets;
using CalteviaConv = QuabeLor.CalteviaConv;
using Translator = QuabeLor.Regional.Translator;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Entidades;
using System.Drawing;
using QuabeLor.Print;
using QuabeLor.Business.Config;
using static QuabeLor.Business.MioApplication.SIGE;

namespace QuabeLor.SIGE3.Reports.Takeaways
{
    public class TalaoEncomenda : SIGETicketList
    {
        bool _isFisrtTime;
        static TakeawayEncomendas _enc;

        public TalaoEncomenda(ReportSettings settings, bool UsaDriverPos, bool isformacao, bool isFisrtTime)
            : base(settings, "Talão Encomenda", UsaDriverPos, isformacao, 1) 
        {
			// NOTA: 2017-07-24
			// O construtor está diferente, pois esta classe é derivada de SIGETicketList, que por sua vez é derivada de TicketTableList, e os outros construtores têm cada
			// mais um parámetro que este. Por enquanto assumimos que o valor será 1 (número de páginas por talão), podia ser configurável no futuro.
            _isFisrtTime = isFisrtTime;
        }

        public static bool Print(TakeawayEncomendas enc, ReportSettings settings, bool isFisrtTime)
        {
            bool demo = false;
            // Returns false without printing when the order or its document is missing. demo stays
            // false when the document has no series.
            if (enc == null) return false;
            if (enc.Documento == null) return false;
            if (enc.Documento.Serie != null) demo = enc.Documento.Serie.Demo;
            _enc = enc;

            TalaoEncomenda rel = new TalaoEncomenda(settings, QuabeLor.Business.CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS, demo, isFisrtTime);
            rel.Print(enc.Documento.Linhas.AsGeneric);
            return true;
        }

        protected override void PrintPageHeader(Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            // The page header prints the school name and then calls PrintParam itself, so the
            // order details follow the name.
            draw.TextCL(0, xx, 6, Escola.Get().Nome);  
            draw.FontSet(FontStyle.Regular);
            PrintParam(draw);
        }

        protected override void PrintParam(Ticket draw)
        {
            // A segunda via tem o ficheiro impresso guardado
            if (!_isFisrtTime)
            {
                if (_enc.Documento.SegundaVia)
                    draw.TextR(0, xx, 3, "Segunda Via", true);
            }

            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, Translator.Translate("Encomenda Takeaway"));
            draw.Line();
            draw.FontSet(FontStyle.Regular);

            if (_enc.Documento.Utilizador != null)
            {
                draw.TextL(0, xx, 3, "Processo: " + _enc.Documento.Utilizador.Processo.ToString());
                draw.TextL(0, xx, 3, "Nome: " + _enc.Documento.Utilizador.Nome);
                draw.MoveR(0, 3);
            }

            draw.FontSet(9, FontStyle.Bold);
            draw.TextRL(0, xx, 3, "Pedido: " + _enc.ID);
            // Pads the hour and minute to two digits, so 9:05 prints as "09:05".
            draw.TextRL(0, xx, 3, "Hora: " + _enc.HoraRecolha.Hour.ToString("00")+":"+ _enc.HoraRecolha.Minute.ToString("00"));
            draw.FontSet(8, FontStyle.Regular);

            draw.MoveR(0, 2);
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {
            DocumentoLinha linha = (DocumentoLinha)line;
            // The quantity takes the first 10 units and the description fills from 10 to xx,
            // matching the columns in PrintTableHeader.
            draw.Text(0, 10, 4, linha.QuantAsStr);
            draw.TextL(10, xx - 10, 4, linha.ProdutoDescricao);
        }
      

        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
            // The date and time here are the moment of printing, taken from Sige3AppBase.Now
            // rather than the order's own date, and they are split into two halves of xx.
            draw.Text(0, xx / 2, 3, Translator.Translate("Data") + ": " + CalteviaConv.DateToStr(Sige3AppBase.Now));
            draw.TextRL((xx / 2), (xx / 2), 3, Translator.Translate("Hora") + ": " + CalteviaConv.TimeToStr(Sige3AppBase.Now));
            
        }

        protected override void PrintTableHeader(Ticket draw)
        {
                draw.Text(0, 10, 3, Translator.Translate("Qtd"));
                draw.TextL(10, xx - 10, 3, Translator.Translate("Designação"));
                draw.Line();
        }
    }
}
