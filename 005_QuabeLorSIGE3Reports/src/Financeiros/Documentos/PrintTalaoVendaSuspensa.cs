/*
 * Prints a sale document as a ticket slip that shows amounts without VAT. The static Print builds
 * two ticket instances over the same document, one per copy, and passes the document's lines to
 * the inherited ticket printing, which calls back into the overrides here for the header block,
 * the table header, each line and the footer. Two static fields carry state between calls:
 * numeropaginas holds the number of the copy being printed, and copias holds the copy count set by
 * the instance PrintPDF. Because these are static, every instance reads the values set by the last
 * caller. The static PrintPDF does not use this class and renders through NewDocumento_Print
 * instead.
 */
using System;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using QuabeLor.Business;
using System.Drawing;
using QuabeLor.Strings;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using QuabeLor.Business.Documentos;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintTalaoVendaSuspensa : SIGETicketList
    {
        /// <summary>
        /// Set in PrintPages to a PDFDraw over the new page's XGraphics.
        /// </summary>
        IDraw p;
        protected QuabeLor.Business.Documentos.Documento _doc;
        /// <summary>
        /// Shared by all instances: Print sets it to 1 and then 2 for the two copies, and
        /// PrintParam reads it through GetCopia.
        /// </summary>
        static int numeropaginas;
        /// <summary>
        /// Shared by all instances and set only by the instance PrintPDF; before that first runs it
        /// keeps its default of 0.
        /// </summary>
        static int copias;
        public PrintTalaoVendaSuspensa(ReportSettings settings, string nome, bool UsaDriverPos, bool isformacao)
            : base(settings, nome, UsaDriverPos, isformacao, 1) { }
        /// <summary>
        /// Returns null when the document's hash is "0" or when the parameters for this document
        /// type disable printing; otherwise it returns the PDF bytes from NewDocumento_Print in
        /// Normal mode.
        /// </summary>
        public static Byte[] PrintPDF(Documento doc)
        {
            if (doc.Hash == "0")
                return null;
            if (!CalteviaApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                return null;
            NewDocumento_Print Print = new NewDocumento_Print(doc, TipoEmpressao.Normal);
            return Print.PrintPDF();
        }
        
        public Byte[] PrintPDF()
        {
            // Reset first so that a document left null does not keep the count from an earlier
            // call.
            copias = 0;
            if (_doc == null)
                return null;

            PdfDocument document = new PdfSharp.Pdf.PdfDocument();

            // The series copy count is used only when the document has a type and the count is
            // non-zero; every other case falls back to one copy, which hides the copy label in
            // PrintParam.
            if (_doc.TipoDocumento != null && _doc.Serie.GetCopias() != 0) 
                copias = _doc.Serie.GetCopias();
            else
                copias = 1;
            PrintPages(ref document);

            Byte[] bytearray;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                // The PDF is saved into memory and returned as bytes rather than written to a
                // file.
                document.Save(stream, false);
                bytearray = stream.ToArray();
            }
            return bytearray;
        }

        void PrintPages(ref PdfDocument document)
        {

            PdfPage page = document.AddPage();
            page.Orientation = PdfSharp.PageOrientation.Portrait;

            XGraphics xgraph = XGraphics.FromPdfPage(page);
            p = new PDFDraw(xgraph, true);
            // Printing goes through the static Print, which builds its own ticket instances from
            // _doc and _settings.
            Print(_doc, _settings);
        }

        public static void Print(Documento doc, ReportSettings settings)
        {
            bool IsDemo = false;
            if (doc.Serie != null)
                IsDemo = doc.Serie.Demo;
            numeropaginas = 1;
            PrintTalaoVendaSuspensa ticket;
            // Two passes print two copies, and numeropaginas is raised after each one so that the
            // first copy is labelled Original and the second Duplicado.
            for (int j = 0; j < 2; j++)
            {
                // The demo flag comes from the series and stays false when the document has no
                // series.
                ticket = new PrintTalaoVendaSuspensa(settings, "Quabelor-" + doc.Descricao, CalteviaApplication.SIGE.Gestor.Params.UtilizaDriverPOS, IsDemo);

                ticket._doc = doc;

                ticket.Print(doc.Linhas.AsGeneric);
                numeropaginas++;
            }
        }
        #region "Print Iva"
        protected override void PrintPageFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
           
                draw.Line();

                draw.FontSet(8, FontStyle.Regular);
                draw.Text(0, 20, 3, CalteviaResources.Total);
                // The total is TotalSemIva, so the footer amount excludes VAT, and the next line
                // tells the reader that VAT is added on top.
                draw.TextRL(20, xx - 20, 5, CalteviaConv.ToStr(_doc.TotalSemIva));
                draw.FontSet(6);
                draw.TextCL(0, xx, 4, CalteviaResources.acresce_ao_valor_a_taxa_de_IVA_em_vigor);

          
                // The inherited footer is drawn between the totals block and the observations.
                base.PrintPageFooter(draw);

                draw.FontSet(8);
                if (!string.IsNullOrEmpty(_doc.Obs))
                {
                    // Each line of Obs is printed separately. The first line is then reused as the
                    // signer's name: if it starts with the Nome resource followed by ": ", that
                    // prefix is removed, and the rest appears in parentheses under the signature
                    // line.
                    string[] names = _doc.Obs.Split('\n');
                    for (int i = 0; i < names.Length; i++)
                    {
                        draw.TextL(0, xx, 4, names[i]);
                    }
                    draw.MoveR(0, 2);
                    string nome = names[0].Replace(CalteviaResources.Nome + ": ", "");
                    draw.Line(8, xx - 16);
                    draw.TextCL(0, xx, 4, "(" + nome + ")");

                }
                draw.Line();
                draw.TextCL(0, xx, 4, CalteviaResources.Documento_nao_server_factura);

                // The certification or processed-by-computer line uses bold size 8 with step 8 on
                // reduced-width tickets, and size 6 with step 6 otherwise.
                if (CalteviaApplication.SIGE.POS.Params.TicketLarguraReduzida)
                {
                    if (ConfigDocs.IsCertificado)
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        // When ShowHash is true, the text from GetFromHash and a dash are placed
                        // before the certification text.
                        draw.TextCL(0, xx, 8,
                            (_doc.ShowHash() ? CalteviaConv.GetFromHash(_doc.Hash) + "-" : "") + CalteviaApplication.Certificacao);
                    }
                    else
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextCL(0, xx, 8, CalteviaResources.Documento_processado_por_computador);
                    }
                }
                else
                {
                    if (ConfigDocs.IsCertificado)
                    {
                        draw.FontSet(6);
                        draw.TextCL(0, xx, 6, (_doc.ShowHash() ? CalteviaConv.GetFromHash(_doc.Hash) + "-" : "") + CalteviaApplication.Certificacao);
                    }
                    else
                    {
                        draw.FontSet(6, FontStyle.Bold);
                        draw.TextCL(0, xx, 6, CalteviaResources.Documento_processado_por_computador);
                    }
                }
            
        }
       
        protected override void PrintParam(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, CalteviaResources.TalaoDespesa);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            if (_doc.SegundaVia)
                draw.TextR(0, xx, 3, CalteviaResources.Segunda_Via, true);

            // With one copy the number takes the full row. Any other value, including the default
            // 0, splits the row at xx / 2 and puts the copy label on the right.
            if (copias == 1)
            {
                draw.TextL(0, xx, 3, "Nº: " + _doc.InvoiceNoToPrint);
            }
            else
            {
                draw.Text(0, xx / 2, 3, "Nº: " + _doc.InvoiceNoToPrint);
                draw.TextRL(xx / 2, xx / 2, 3, GetCopia(numeropaginas));
            }
            // The date, formatted with "-" as separator, and the time share one row split at xx /
            // 2.
            draw.Text(0, xx / 2, 3, CalteviaResources.Data + ": " + CalteviaConv.DateToStr(_doc.Data, "-"));
            draw.TextRL(xx / 2, xx / 2, 3, CalteviaResources.Hora + ": " + CalteviaConv.TimeToStr(_doc.Data));
            draw.MoveR(0, 2);

            
            draw.TextL(0, xx, 3, CalteviaResources.Posto + ": " + _doc.PostoNome);

            // The operator's Processo is printed only when both the operator and its user are
            // present.
            if (_doc.Operador != null && _doc.Operador.Utilizador != null)
                draw.TextL(0, xx, 3, CalteviaResources.Funcionario_a + ": " + _doc.Operador.Utilizador.Processo);

        }
        #endregion

        /// <summary>
        /// Copy numbers 1 to 4 map to their labels, and any other number gives an empty string.
        /// </summary>
        private string GetCopia(int numeropaginas)
        {
            switch (numeropaginas)
            {
                case 1:
                    return CalteviaResources.Original;
                case 2:
                    return CalteviaResources.Duplicado;
                case 3:
                    return CalteviaResources.Triplicado;
                case 4:
                    return CalteviaResources.Quadriplicado;
                default:
                    return "";
            }
        }

        /// <summary>
        /// The column offsets here match the ones PrintTableLine uses: quantity at 0, description
        /// at 8, price at xx - 25 and total at xx - 10.
        /// </summary>
        protected override void PrintTableHeader(QuabeLor.Print.Tickets.Ticket draw)
        {
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.TextC(0, 8, 3, CalteviaResources.Qtd);
            draw.TextC(8, xx - 28, 3, CalteviaResources.Descricao);
            draw.TextC(xx - 25, 15, 3, CalteviaResources.Preco);
            draw.TextCL(xx - 10, 10, 3, CalteviaResources.Total);
            draw.Line();
        }
        /// <summary>
        /// Left empty, so nothing is drawn after the table rows.
        /// </summary>
        protected override void PrintTableFooter(QuabeLor.Print.Tickets.Ticket draw)
        {
        }
        protected override void PrintTableLine(object line, QuabeLor.Print.Tickets.Ticket draw)
        {

            DocumentoLinha cmpline = (DocumentoLinha)line;

            switch (cmpline.Tipo)
            {
                case DocumentoLinhaTipos.Artigo:
                case DocumentoLinhaTipos.ArtigoAgregador:
                case DocumentoLinhaTipos.ArtigoComponente:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.TextC(0, 8, 3, cmpline.Quant.ToString());
                    draw.Text(8, xx - 28, 3, cmpline.Descricao);
                    // The unit price is worked out as the line total without VAT divided by the
                    // quantity, so 12.00 over a quantity of 3 prints 4.00, rounded to
                    // NDigitosCusto digits. The quantity must be non-zero, because decimal
                    // division throws on zero.
                    draw.TextR(xx - 25, 15, 3, CalteviaConv.ToStr(cmpline.Total1SemIva / (decimal)cmpline.Quant, CalteviaApplication.SIGE.POS.Params.NDigitosCusto), false);
                    draw.TextRL(xx - 10, 10, 3, CalteviaConv.ToStr(cmpline.Total1SemIva));

                    break;
                // Diesel, explanatory-text and price-query lines, and any type not listed here,
                // print nothing.
                case DocumentoLinhaTipos.ArtigoGasoleo:
                    break;
                // A description line is printed in bold size 7 across the full width.
                case DocumentoLinhaTipos.Descricao:
                    draw.FontSet(7, FontStyle.Bold);
                    draw.TextL(0, xx, 3, cmpline.Descricao);
                    break;
                case DocumentoLinhaTipos.TextoExplicativo:
                    break;
                case DocumentoLinhaTipos.ConsultaPrecario:
                    break;
            }
        }
    }
}
