/*
 * Builds the header and footer of receipt-style tickets for two ticket list bases. SIGETicketList
 * prints either a social-load header or the issuing entity's logo, name, billing address, tax
 * number and share capital. It then adds optional configured header text and calls PrintParam,
 * where subclasses add their own lines; its footer prints up to four configured lines plus a
 * training notice. SIGETicketList2 prints a shorter header with name and tax number, and a fixed
 * footer line. Text calls take no y position, so lines appear on paper in the order they are
 * called.
 */
using QuabeLor.Business;
using QuabeLor.Business.Config;
using Config = QuabeLor.Business.Config;
using static QuabeLor.Business.MioApplication.SIGE;
using QuabeLor.Data.Sige3;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using System;
using System.Drawing;

namespace QuabeLor.SIGE3.Reports
{
    public abstract class SIGETicketList : TicketList
    {
        /// <summary>
        /// The document being printed. When it is null, the header takes the regular path and the
        /// entity is looked up with a null key through ac?.Entidade.
        /// </summary>
        protected Business.Documentos.Documento ac;
        public SIGETicketList()
        {
        }

        /// <summary>
        /// Uses the POS default printer name from configuration, while the other constructor takes
        /// an explicit printer name. Both read the character size from document parameters and
        /// default to one copy.
        /// </summary>
        public SIGETicketList(ReportSettings settings, string nome, bool UsaDriverPos, bool IsFormacao, int copias = 1) : base(settings, nome, UsaDriverPos, CalteviaApplication.SIGE.POS.Params.PrinterDefaultName, IsFormacao, copias, CalteviaApplication.SIGE.Params.Documento.TamanhoCaracteres)
        {

        }
        public SIGETicketList(ReportSettings settings, string nome, bool UsaDriverPos, string nomeimpressora, bool IsFormacao, int copias = 1) : base(settings, nome, UsaDriverPos, nomeimpressora, IsFormacao, copias, CalteviaApplication.SIGE.Params.Documento.TamanhoCaracteres)
        {

        }

        /// <summary>
        /// Usable ticket width. A positive temporary width overrides the configured TicketWidth;
        /// zero or a negative value falls back to the configuration.
        /// </summary>
        public override int xx
        {
            get
            {
                int wtemp = ExtensionMethods.GetTemporaryTicketWidth();
                return wtemp > 0 ? wtemp : CalteviaApplication.SIGE.Params.Documento.TicketWidth;
            }
        }

        /// <summary>
        /// Requires ac to be set. It is called only from the social branch, which has already
        /// checked ac for null.
        /// </summary>
        void PrintParamSocial(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, ac.NomeDocumento);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            // The second-copy marker and the document number are optional lines. The number is
            // printed only for a document with a positive ID.
            if (ac.SegundaVia) draw.TextR(0, xx, 3, Strings.CalteviaResources.Segunda_Via, true);
            if (ac.ID > 0)
            {
                draw.TextL(0, xx, 3, Strings.CalteviaResources.N_ + " " + ac.InvoiceNoToPrint);
            }
            draw.Text(0, xx / 2, 3, Strings.CalteviaResources.Data + ": " + CalteviaConv.DateToStr(ac.Data, "-"));
            draw.TextRL(xx / 2, xx / 2, 3, Strings.CalteviaResources.Hora + ": " + CalteviaConv.TimeToStr(ac.Data));
            draw.MoveR(0, 2);

            if (ac.Anulado)
            {
                draw.FontSet(18, FontStyle.Bold);
                draw.TextCL(0, xx, 3, "Anulado");
            }

            draw.FontSet(8, FontStyle.Regular);
            draw.TextL(0, xx, 3, Strings.CalteviaResources.Posto + ": " + ac.PostoNome);
            string sOper = "";
            if (ac.Operador != null && ac.Operador.Utilizador != null) sOper = Strings.CalteviaResources.Funcionario_a + ": " + ac.Operador.Utilizador.Processo;
            // Row height grows by 3 units per wrapped line. For a 70-character string at 32
            // characters per line, (70 / 32 + 1) * 3 = 9; an empty string still gets 3.
            int h = ((sOper.Length / draw.Caracteres) + 1) * 3;
            draw.TextL(0, xx, h, sOper);
            draw.TextL(0, xx, 3, Strings.CalteviaResources.Nome + ": " + ac.Nome);
            draw.TextL(0, xx, 3, Strings.CalteviaResources.Processo + ": " + ac.Utilizador.Processo);

        }

        protected override void PrintPageHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
            int y0 = 0;
            // Social-load documents get their own header, built from the configured social header
            // text and PrintParamSocial. They skip the entity block, the header text and the
            // PrintParam hook.
            if (ac != null && ac.TipoDocumentoTipo== Types.Enums2.TiposDocumento.CarregamentoSocial)
            {
                draw.TextCL(0, xx, 4, CalteviaApplication.SIGE.Sistema.Params.CarregamentoSocialCabecalho);
                draw.Line();
                PrintParamSocial(draw);
                y0 = 12;

            }
            else
            {
                // In the regular branch y0 serves as the row height for the entity lines: 4 by
                // default, or half the logo height when a logo is printed. With a 20-unit logo,
                // for example, each line is 10 units tall.
                y0 = 4;
                int logWidth = CalteviaApplication.SIGE.Params.Documento.TicketLogoWidth;
                int logHeight = CalteviaApplication.SIGE.Params.Documento.TicketLogoHeight;

                // In training mode, fixed lines are printed instead of the entity's configured
                // data.
                if (!IsFormacao)
                {
                    if (CalteviaApplication.SIGE.Params.Documento.TicketUseLogo)
                    {
                        int h = logHeight / 2;
                        if (this is PrintTicket2) draw.Bitmap(0, 0, logWidth, logHeight, Config.Escola.Get(ac?.Entidade).Image);
                        else
                            draw.Bitmap(0, 0, logWidth, logHeight, Config.Escola.Get(ac?.Entidade).Image);
                        y0 = h;
                    }

                    else
                        logWidth = 0;

                    // A logo at least half the ticket width leaves too little room beside it. The
                    // cursor then moves down one row and the text uses the full width; for
                    // example, xx 72 and a logo 40 wide meet the test, since 40 >= 36.
                    if (logWidth >= (xx / 2))
                    {
                        draw.MoveR(0, y0);
                        logWidth = 0;
                    }

                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextL(logWidth, xx - logWidth, y0, Config.Escola.Get(ac?.Entidade).Nome);

                    draw.FontSet(FontStyle.Regular);

                    // Counts address lines to size the address row. "A\nB\nC" has newlines at 1
                    // and 3, so foldet becomes 3 and the row is 3 * y0 tall. Counting starts only
                    // when the first newline is past index 0.
                    int foldet = 1;
                    int pos = -1;
                    if (Config.Escola.Get(ac?.Entidade).MoradaFacturacao.IndexOf('\n') > 0)
                    {
                        while (true)
                        {
                            pos = Config.Escola.Get(ac?.Entidade).MoradaFacturacao.IndexOf('\n', pos + 1);
                            if (pos != -1) foldet++;
                            if (pos < 0) break;
                        }
                    }
                    draw.TextL(logWidth, xx - logWidth, y0 * foldet, Config.Escola.Get(ac?.Entidade).MoradaFacturacao);
                    draw.TextL(logWidth, xx - logWidth, y0, Strings.CalteviaResources.NCont_ + " " + Config.Escola.Get(ac?.Entidade).NIF);

                    // The share capital line is skipped when the value is null or empty.
                    if (!string.IsNullOrEmpty(Config.Escola.Get(ac?.Entidade).CapitalSocial)) draw.TextL(logWidth, xx - logWidth, y0, Strings.CalteviaResources.CapitalSocial + " " + Config.Escola.Get(ac?.Entidade).CapitalSocial);

                }
                else
                {

                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextL(0, xx, 4, "Empresa Exemplo - Serviços, Lda.");
                    draw.FontSet(FontStyle.Regular);
                    draw.TextL(0, xx, 4, "Rua Exemplo, Lote 1");
                    draw.TextL(0, xx, 4, "0000-000 LOCALIDADE");
                    draw.TextL(0, xx, 4, "N. Contrib. 000000000");
                    draw.TextL(0, xx, 4, "Capital Social. 50.000€");

                }

                // Optional header text uses half its font size as the row height; size 8, for
                // example, gives 4 units.
                if (CalteviaApplication.SIGE.Params.Documento.TicketHeaderText != "")
                {
                    draw.Line();
                    draw.FontSet(CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize, FontStyle.Regular);
                    draw.TextCL(0, xx, CalteviaApplication.SIGE.Params.Documento.TicketHeaderFontSize / 2, CalteviaApplication.SIGE.Params.Documento.TicketHeaderText);
                }
                
                draw.Line();

                // Hook for subclasses to add document-specific lines, called after the separator
                // line.
                PrintParam(draw);
            }
        }

        protected virtual void PrintParam(QuabeLor.Print.Tickets.Ticket draw)
        {
        }
        /// <summary>
        /// Each configured footer line prints only when it is non-empty. The training notice
        /// follows them, with 2-unit gaps above and below the block.
        /// </summary>
        protected override void PrintPageFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.MoveR(0, 2);
            draw.FontSet(8, FontStyle.Regular);
            if (CalteviaApplication.SIGE.Params.Documento.TicketFooter1.Length > 0) draw.TextCL(0, xx, 3, CalteviaApplication.SIGE.Params.Documento.TicketFooter1);
            if (CalteviaApplication.SIGE.Params.Documento.TicketFooter2.Length > 0) draw.TextCL(0, xx, 3, CalteviaApplication.SIGE.Params.Documento.TicketFooter2);
            if (CalteviaApplication.SIGE.Params.Documento.TicketFooter3.Length > 0) draw.TextCL(0, xx, 3, CalteviaApplication.SIGE.Params.Documento.TicketFooter3);
            if (CalteviaApplication.SIGE.Params.Documento.TicketFooter4.Length > 0) draw.TextCL(0, xx, 3, CalteviaApplication.SIGE.Params.Documento.TicketFooter4);
            if (IsFormacao) draw.TextCL(0, xx, 3, Strings.CalteviaResources.DocumentoEmitidoparafinsdeFormacao);
            draw.MoveR(0, 2);
        }
    }

    public abstract class SIGETicketList2 : TicketList2
    {

        /// <summary>
        /// Always prints one copy, with the printer name and character size taken from
        /// configuration.
        /// </summary>
        public SIGETicketList2(ReportSettings settings, string nome, bool UsaDriverPos) : base(settings, nome, UsaDriverPos, CalteviaApplication.SIGE.POS.Params.PrinterDefaultName, 1, CalteviaApplication.SIGE.Params.Documento.TamanhoCaracteres)
        {

        }

        protected override void PrintPageHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
            int logWidth = CalteviaApplication.SIGE.Params.Documento.TicketLogoWidth;
            int logHeight = CalteviaApplication.SIGE.Params.Documento.TicketLogoHeight;

            int y0 = 4;
            if (CalteviaApplication.SIGE.Params.Documento.TicketUseLogo)
            {
                int h = logHeight / 2;
                draw.Bitmap(0, 0, logWidth, logHeight, Config.Escola.Get().Image);
                // Same half-width rule as SIGETicketList: a wide logo pushes the text below it at
                // full width. Otherwise the text starts one unit to the right of the logo.
                if (logWidth >= (xx / 2))
                {
                    draw.MoveR(0, y0);
                    logWidth = 0;
                }
                draw.FontSet(8, FontStyle.Bold);
                draw.TextL(logWidth + 1, xx - logWidth, y0, Config.Escola.Get().Nome);

                draw.FontSet(FontStyle.Regular);
                draw.TextL(logWidth + 1, xx - logWidth, y0, Strings.CalteviaResources.NCont_ + " " + Config.Escola.Get().NIF);
            }
            else
            {
                // Without a logo, the name and tax number are centred across the full width.
                draw.FontSet(8, FontStyle.Bold);
                draw.TextCL(0, xx, 4, Config.Escola.Get().Nome);
                draw.FontSet(FontStyle.Regular);
                draw.TextCL(0, xx, 3, Strings.CalteviaResources.NCont_ + " " + Config.Escola.Get().NIF);
            }
            draw.Line();
            PrintParam(draw);
        }

        protected virtual void PrintParam(QuabeLor.Print.Tickets.Ticket draw)
        {
        }

        protected override void PrintPageFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
            // A single fixed footer line after a 4-unit gap.
            draw.MoveR(0, 4);
            draw.FontSet(8, FontStyle.Regular);
            draw.TextCL(0, xx, 6, "S I G E - www.vendor.example");
        }
    }
}
