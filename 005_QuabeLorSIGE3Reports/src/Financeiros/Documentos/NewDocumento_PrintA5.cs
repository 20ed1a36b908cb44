/*
 * Lays out a document (invoice, receipt, sale, guide) or a Multibanco payment reference as
 * A5-sized forms, sending them to a printer through a previewed PrintDocument or into a PdfSharp
 * PDF. The static entry points choose between this class and PrintTicket2, create one instance per
 * run, and Print(ref e) or PrintPages fill each physical page with one slot on A5 paper or two
 * stacked slots, one copy per slot. Each slot is routed by document type to a PrintFactura,
 * PrintRecibo, PrintTicket, PrintVendaDinheiro or PrintMultibanco sequence, which calls the
 * header, table, totals and footer methods in a fixed order. All drawing goes through the shared
 * surface p and the vertical cursor _valorInicio, which each block reads and most advance. Tabela
 * must run before TabelaLinha and TabelaTotais because it sets the column fields they read, and
 * when lines overflow a slot _linhainicio makes the next slot continue the same copy.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Business.DocumentoImagems;
using QuabeLor.Types.Enums2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Print;
using QuabeLor.Business;
using QuabeLor.Strings;
using QuabeLor.Regional;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos.Utils;
using QuabeLor.Data.Sige3;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Multibanco;
using QuabeLor.Utils;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Config;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    /// <summary>
    /// Each static entry point creates a fresh instance for one run; the copy counter, the slot
    /// flag, the cursor and the column fields are instance state carried from slot to slot within
    /// that run.
    /// </summary>
    public class NewDocumento_PrintA5
    {
        /// <summary>
        /// Chooses which copies receive content; the filter in Print(ref e) and PrintPages reads it
        /// against the copy counter.
        /// </summary>
        TipoEmpressao _tipoimpressao;
        
        /// <summary>
        /// Set only by the reference constructor and read by the Multibanco drawing methods.
        /// </summary>
        MBReferencia _referencia;
        /// <summary>
        /// Null when the reference constructor got no documents; Print and PrintPDF then return
        /// without drawing anything.
        /// </summary>
        Documento _doc;
        /// <summary>
        /// Kept as a field so Header can hand it to QRCode.GerarQRCode; it stays null on the PDF
        /// path.
        /// </summary>
        PrintDocument pd;
        /// <summary>
        /// Shared drawing surface: a Draw over the printer Graphics or a PDFDraw over a PDF page,
        /// replaced for every physical page.
        /// </summary>
        IDraw p;
        /// <summary>
        /// Number of the copy in progress, counted from 1 after the increment at the start of a
        /// slot; GetNomeByPagina uses it for the copy label, and it goes back to 0 when a paper run
        /// ends.
        /// </summary>
        int _numeropaginas = 0;
        /// <summary>
        /// Copies to produce: the series copy count when nonzero, otherwise the printer's copy
        /// count on paper or 1 for PDF.
        /// </summary>
        int _numerocopias = 1;
        /// <summary>
        /// VAT exemption message or configured Footer1; the reference constructor leaves it empty,
        /// so Footer1 then draws only the operator and the separator.
        /// </summary>
        string _footer1 = "";
        /// <summary>
        /// When empty, Footer2 returns at once and also skips the manual-document note.
        /// </summary>
        string _footer2 = "";
        /// <summary>
        /// When true, TabelaTotais adds the amount-in-words row and TamanhoTotais reserves more
        /// height for totals.
        /// </summary>
        bool extenso = true;
        /// <summary>
        /// True when the next slot is the top of the sheet with origin 0, false for the bottom slot
        /// whose origin is 145 on paper and 150 in PDF.
        /// </summary>
        bool _primeira = true;
        /// <summary>
        /// Vertical cursor in page units; every block starts drawing from it and most blocks
        /// advance it by the height they used.
        /// </summary>
        int _valorInicio = 0;
        /// <summary>
        /// Index of the first document line not yet printed; nonzero only after Tabela ran out of
        /// room, which is exactly what ForceRepeat tests.
        /// </summary>
        int _linhainicio = 0;
        /// <summary>
        /// Width of the VAT and retention tables; TabelaTotais starts its box 10 units to the right
        /// of this width plus the margin.
        /// </summary>
        int ivaswith = 80;
        /// <summary>
        /// Set once by the document constructor; makes PrintFactura add the ValorDivida block after
        /// the table.
        /// </summary>
        bool dividaCliente = false;
        /// <summary>
        /// True only from the reference constructor, which sends every drawn slot to
        /// PrintMultibanco.
        /// </summary>
        bool multibanco = false;
        /// <summary>
        /// Left edges of the table columns, set by Tabela one unit inside each border and read
        /// later by TabelaLinha and TabelaTotais.
        /// </summary>
        int xReferencia = 0;
        int xDescricao = 0;
        int xQuantidade = 0;
        int xPreco = 0;
        int xIva = 0;
        int xDesconto = 0;
        int xTotal = 0;
        /// <summary>
        /// Table width; the right border sits at MaxX + MinX, which is 195.
        /// </summary>
        int MaxX = 180;
        /// <summary>
        /// Left border of tables and footers.
        /// </summary>
        int MinX = 15;
        /// <summary>
        /// Column widths matching the x fields, each reduced by 2 so text keeps one unit clear of
        /// both border lines.
        /// </summary>
        int WidthReferencia = 0;
        int WidthDescricao = 0;
        int WidthQuantidade = 0;
        int WidthPreco = 0;
        int WidthIva = 0;
        int WidthDesconto = 0;
        int WidthTotal = 0;

        /// <summary>
        /// Reads the configuration once, so every copy of the run uses the same footers, words
        /// setting and debt decision.
        /// </summary>
        public NewDocumento_PrintA5(Documento doc, TipoEmpressao tipoimpressao)
        {
            _doc = doc;
            multibanco = false;
            // The debt block needs the ImprimeDividaCliente parameter, one of three invoice types,
            // a third party and a non-negative Total + Saldo; for example Total 100 and Saldo -30
            // give 70, so it prints, while Saldo -130 gives -30 and it does not.
            if ((MioApplication.SIGE.Params.Documento.ImprimeDividaCliente) && (_doc.TipoDocumentoTipo == TiposDocumento.FactRecibo ||
                                                                              _doc.TipoDocumentoTipo == TiposDocumento.FactRecibosSimp ||
                                                                              _doc.TipoDocumentoTipo == TiposDocumento.Factura))
                if (_doc.Terceiro != null)
                    if (_doc.Total + _doc.Saldo >= 0)
                        dividaCliente = true;

            extenso = MioApplication.SIGE.Params.Documento.PrintExtenso;

            // When VAT is in use and some rate is exempt, the exemption message built from the VAT
            // totals takes the place of the configured Footer1.
            if (doc.Totais.Iva.HaveIsento() && ConfigDocs.TemIva)
                _footer1 = doc.Totais.Iva.SetMensagem();
            else
                _footer1 = MioApplication.SIGE.Params.Documento.Footer1;
            _footer2 = MioApplication.SIGE.Params.Documento.Footer2;
            _tipoimpressao = tipoimpressao;

            // Decided at construction; Tabela shrinks its line area by 15 units when this is true,
            // and Footer3 fetches the image again when it draws.
            ImprimeFooter3 = DocumentoImagem.Get() != null;
        }

        /// <summary>
        /// True while a table is split across slots; the slot loops then stop counting copies, and
        /// totals and rate tables hide their amounts on those parts.
        /// </summary>
        bool ForceRepeat { get { return _linhainicio != 0; } }

        /// <summary>
        /// True only when the document's third party has a non-empty Multibanco reference;
        /// TabelaIvas then draws the payment box and moves the VAT table to the right.
        /// </summary>
        bool PrintReferenciasMB
        {
            get
            {
                if (_doc != null)
                    if (_doc.Terceiro != null)
                        if (!string.IsNullOrEmpty(_doc.Terceiro.ReferenciaMB))
                            return true;
                return false;
            }
        }

        public bool ImprimeFooter3 { get; set; }

        /// <summary>
        /// Draws the stored document image under the footers, only when one existed at
        /// construction.
        /// </summary>
        void Footer3()
        {
            if(ImprimeFooter3)
            {
                DocumentoImagem d = DocumentoImagem.Get();
                Footer3(d.Texto, d.Imagem);
            }            
        }
        /// <summary>
        /// Places the image 4 units below the cursor in a 15-high, table-wide band, centered; only
        /// that 4-unit gap is added to the cursor.
        /// </summary>
        void Footer3(string texto, Image imagem)
        {
            _valorInicio += 4;
            int h = 15;

            p.Bitmap(MinX + 2, _valorInicio, MaxX, h, imagem, Alinhamento.Center);
        }

        /// <summary>
        /// Marks billing documents; Header uses it to choose between the delivery text and the
        /// not-an-invoice notice, and Tabela to choose between the hash certification line and the
        /// computer-processed line. The listed false cases behave like the default.
        /// </summary>
        bool DocFacturacao()
        {
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.ReciboTransporte:
                case TiposDocumento.VendaADinheiroA:
                case TiposDocumento.GuiaTransferenciaArmazem:
                case TiposDocumento.FacturaReciboRenda:
                case TiposDocumento.Factura:
                case TiposDocumento.FactRecibosSimp:
                case TiposDocumento.VENDADINHEIRO:
                case TiposDocumento.Recibo:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FactRecibo:
                case TiposDocumento.VendaADinheiroC:
                case TiposDocumento.ReciboGeral:
                    return true;
                case TiposDocumento.FacturaExport:
                case TiposDocumento.FatRecCambio:
                case TiposDocumento.FacturaExportAdiantamento:
                case TiposDocumento.FatRecCambioAdiantamento:
                case TiposDocumento.ReciboCheques:
                case TiposDocumento.PropostaPedido:
                default:
                    return false;
            }

        }


        /// <summary>
        /// Returns false for the six listed invoice and receipt types and true for every other
        /// type.
        /// </summary>
        bool DocAlertaFacturacao()
        {
            switch (_doc.TipoDocumento.Tipo)
            {                
                case TiposDocumento.FacturaReciboRenda:
                case TiposDocumento.Factura:
                case TiposDocumento.FactRecibo:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FactRecibosSimp:                
                case TiposDocumento.ReciboGeral:                                
                    return false;
                default:
                    return true;
            }            
        }

       

        /// <summary>
        /// Takes the first document of the reference as _doc so the headers and tables have data to
        /// read; with a null or empty reference _doc stays null and Print returns without printing.
        /// Footer texts stay empty here.
        /// </summary>
        public NewDocumento_PrintA5(MBReferencia referencia)
        {
            if (referencia != null)
                if (referencia.Documentos.Count > 0)
                {
                    Documento d = referencia.Documentos[0].Documento;
                    _doc = d;
                }
            _referencia = referencia;
            multibanco = true;
        }

        /// <summary>
        /// Builds the PrintDocument and hands it to PrintPreview.Run; all layout then happens in
        /// the PrintPage callback, one call per physical page.
        /// </summary>
        public void Print(ReportSettings settings)
        {
            if (_doc == null)
                return;
            pd = new PrintDocument();

            pd.PrinterSettings = ReportSettings.GetPrinterSettings(settings);
            if (_doc == null)
                pd.DocumentName = "SIGE-";
            else
                pd.DocumentName = "SIGE-" + _doc.Descricao;
            // Copies are produced by the slot loop rather than by the printer: the count comes
            // from the series, or from the printer settings when the series gives 0, and the
            // printer is then set to one copy so each copy can carry its own label.
            if (_doc.TipoDocumento != null && _doc.Serie.GetCopias() != 0)
                _numerocopias = _doc.Serie.GetCopias();
            else
                _numerocopias = pd.PrinterSettings.Copies;
            pd.PrinterSettings.Copies = 1;
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.EndPrint += new PrintEventHandler(pd_EndPrint);
            PrintPreview.Run(pd, settings);
        }

        void pd_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Forwards each page request to Print(ref e), which decides through HasMorePages whether
        /// another page follows.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.Print(ref e);
        }

        /// <summary>
        /// Lays out one physical page: one slot on A5 paper, two stacked slots otherwise. With 3
        /// copies on A4, page 1 draws copies 1 and 2 and asks for more because 2 differs from 3;
        /// page 2 draws copy 3 on top, then the second pass finds 3 equal to 3, resets the counter
        /// and returns with HasMorePages left false.
        /// </summary>
        public void Print(ref PrintPageEventArgs e)
        {
            int pages = 0;
            PaperKind p = e.PageSettings.PaperSize.Kind;
            if (p == PaperKind.A5)
            {
                pages = 1;
            }
            else
            {
                pages = 2;
            }

            
            // A new Draw wraps this page's Graphics; the same 145 used below as the bottom slot's
            // origin is passed here.
            this.p = new Draw(e.Graphics, true, 145);

            for (int j = 0; j < pages; j++)
            {
                //Repetir a mesma página infinitamente             
                if (!(ForceRepeat) && _numeropaginas == _numerocopias)
                {
                    _primeira = true;
                    _numeropaginas = 0;
                    return;
                }

                // A continuation slot belongs to the copy already counted, so only a fresh copy
                // moves the counter and gets a new label.
                if (!(ForceRepeat))
                {
                    _numeropaginas++;
                }


                // Each slot restarts the cursor at its own origin, and every block below positions
                // itself relative to it.
                if (_primeira)
                    _valorInicio = 0;
                else
                    _valorInicio = 145;
               
                // Filters which copies get content. Todas (the same as Normal) draws every copy,
                // Original only copy 1, and Outras only copies 2 and up; a skipped copy still uses
                // its slot on the sheet but stays blank.
                if (_tipoimpressao == TipoEmpressao.Todas || (_tipoimpressao == TipoEmpressao.Outras && _numeropaginas > 1)
                    || (_tipoimpressao == TipoEmpressao.Original && _numeropaginas == 1))
                {
                    // Types without a case, such as PropostaPedido, draw nothing, yet the slot
                    // still counts as a copy. FacturaExport is drawn only when
                    // Licenca.IsEstrangeiro is true.
                    if (!multibanco)
                    {
                        switch (_doc.TipoDocumento.Tipo)
                        {
                            //Factura
                            case TiposDocumento.Factura:
                            case TiposDocumento.FactRecibo:
                            case TiposDocumento.FactRecibosSimp:
                            case TiposDocumento.Renda:
                            case TiposDocumento.FacturaExportAdiantamento:
                            case TiposDocumento.NotaDebito:
                            case TiposDocumento.FatRecCambioAdiantamento:
                            case TiposDocumento.Encomenda:
                            case TiposDocumento.FacturacaoRenda:
                            case TiposDocumento.FatRecCambio:
                            case TiposDocumento.FacturaAdiantamento:
                            case TiposDocumento.FactTransportePreta:
                            case TiposDocumento.Cotacao:
                                PrintFactura();
                                break;
                            case TiposDocumento.Recibo:
                            case TiposDocumento.Divida:
                            case TiposDocumento.NotaDevolucao:
                            case TiposDocumento.GuiaRemessa:
                            case TiposDocumento.Guia_Entrada_Devolucao:
                            case TiposDocumento.Guia_Entrada_Remessa:
                            case TiposDocumento.ReciboTransporte:
                            case TiposDocumento.ReciboGeral:                            
                            case TiposDocumento.NotaCredito:
                            case TiposDocumento.RemessaPatrimonio:
                            case TiposDocumento.ReciboCheques:
                            case TiposDocumento.Adiantamento:
                                PrintRecibo();
                                break;
                            case TiposDocumento.VENDADINHEIRO:
                            case TiposDocumento.VendaADinheiroA:
                            case TiposDocumento.VendaADinheiroC:
                                PrintTicket();
                                break;
                            case TiposDocumento.GuiaTransferenciaArmazem:
                            case TiposDocumento.FacturaReciboRenda:
                            case TiposDocumento.NotaDeCarregamento:
                                PrintVendaDinheiro();
                                break;
                            case TiposDocumento.FacturaExport:  
                                if (Licenca.IsEstrangeiro)
                                    PrintFactura();
                                break;
                            case TiposDocumento.PropostaPedido:
                            default:
                                break;
                        }
                    }
                    else
                    {
                        PrintMultibanco();
                    }
                }

                // On A5 every page is a whole sheet, so forcing _primeira false sends this page
                // through the closing branch below, which ends the page and sets _primeira back to
                // true.
                if (p == PaperKind.A5)
                {
                    _primeira = false;
                }

                // After the top slot only a continuation asks for more pages here; otherwise the
                // loop simply goes on to the bottom slot of the same sheet.
                if (_primeira)
                {
                    _primeira = false;
                    if (ForceRepeat)
                        e.HasMorePages = true;                    
                }
                else
                {
                    if (ForceRepeat)
                        e.HasMorePages = true;
                    else
                    {
                        // After the bottom slot or an A5 page, another page is requested while
                        // copies remain; when none remain the counter goes back to 0 for a later
                        // run.
                        e.HasMorePages = !(_numeropaginas == _numerocopias);
                        if (!e.HasMorePages)
                            _numeropaginas = 0;
                    }
                    _primeira = true;
                }
            }
        }

        /// <summary>
        /// Multibanco layout: item table, the payment reference panel and the list of documents it
        /// pays, then the footers, which this mode leaves empty.
        /// </summary>
        private void PrintMultibanco()
        {
            Header();
            TabelaMB();
            ReferenciaMultibanco();
            ListaMultibanco();            
            Footer1(_footer1);
            Footer2(_footer2);
        }

        /// <summary>
        /// Invoice layout; the order matters because each block starts at the cursor left by the
        /// previous one, so the debt block and footers follow the totals.
        /// </summary>
        private void PrintFactura()
        {
            Header();
            Tabela();
            if (dividaCliente)
                ValorDivida();
            Footer1(_footer1);
            Footer2(_footer2);
            Footer3();
        }

        /// <summary>
        /// Uses the third-party header when the document has one and the user-record header
        /// otherwise, then the same table and footers.
        /// </summary>
        private void PrintVendaDinheiro()
        {
            if (_doc.Terceiro != null)
                HeaderVD();
            else
                HeaderUser();
            Tabela();
            Footer1(_footer1);
            Footer2(_footer2);
        }

        /// <summary>
        /// Sale layout built from the user-record header, without the debt block or image footer.
        /// </summary>
        private void PrintTicket()
        {
            HeaderUser();
            Tabela();
            Footer1(_footer1);
            Footer2(_footer2);
        }

        /// <summary>
        /// Only credit notes, general receipts and advances get Footer1, so other receipt types
        /// print neither the operator line nor its separator.
        /// </summary>
        void PrintRecibo()
        {
            Header();
            Tabela();
            if (_doc.TipoDocumentoTipo == TiposDocumento.NotaCredito || _doc.TipoDocumentoTipo == TiposDocumento.ReciboGeral ||
                _doc.TipoDocumentoTipo == TiposDocumento.Adiantamento)
                Footer1(_footer1);
            Footer2(_footer2);
            Footer3();
        }

        /// <summary>
        /// Draws the company and customer header. The rows in the middle advance the cursor by
        /// amounts that depend on text heights, but the cursor is finally reset to 77 units below
        /// the slot origin (7, then 35, then 35), so the table always starts at the same place.
        /// </summary>
        void Header()
        {
            Escola escola = Escola.Get(_doc.Entidade);
            bool Demo = false;
            int lefttotais = 15;

            _valorInicio += 7;
            p.FontSet(9, FontStyle.Bold);                        
            // With a QR code the ATCUD text spans x 137 to 197 and the 30x30 code x 167 to 197, so
            // the title, date and copy label move left to x 95 to make room.
            if (QRCode.CanPrintQRCode(_doc))
            {
                p.TextRVC(212 - lefttotais - 60, _valorInicio, 60, 4, "ATCUD: " + (string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) ? "0" : _doc.Serie.CodigoValidacao) + "-" + _doc.Num.ToString());
                p.Bitmap(212 - lefttotais - 30, _valorInicio + 4, 30, 30, QRCode.GerarQRCode(_doc, pd));
            }

            if (QRCode.CanPrintQRCode(_doc))
                p.TextRVC(95, _valorInicio + 4, 70, 4, _doc.NomeDocumento + ": " + _doc.InvoiceNoToPrint);
            else
                p.TextRVC(125, _valorInicio + 1, 70, 4, _doc.NomeDocumento + ": " + _doc.InvoiceNoToPrint);
            if (QRCode.CanPrintQRCode(_doc))
                p.TextRVC(95, _valorInicio + 8, 70, 4, MioResources.Emissao + ": " + p.DateStr(_doc.Data));
            else
                p.TextRVC(125, _valorInicio + 5, 70, 4, MioResources.Emissao + ": " + p.DateStr(_doc.Data));
            if (QRCode.CanPrintQRCode(_doc))
                p.TextRVC(95, _valorInicio + 12, 70, 4, GetNomeByPagina(_numeropaginas));
            else
                p.TextRVC(125, _valorInicio + 9, 70, 4, GetNomeByPagina(_numeropaginas));
            // Without a QR code the ATCUD still prints below the title lines when the series has a
            // validation code that is not empty and not the underscore literal; the inner empty
            // test then never chooses "0".
            if ( !QRCode.CanPrintQRCode(_doc) && !string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) && _doc.Serie.CodigoValidacao != "________" )
                p.TextRVC(125, _valorInicio + 26, 70, 4, "ATCUD: " + (string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) ? "0" : _doc.Serie.CodigoValidacao) +  "-" + _doc.Num.ToString());
            



            p.Bitmap(lefttotais, _valorInicio, 25, 25, escola.GetImagem());
            if (_doc.Serie != null)
                if (_doc.Serie.Demo)
                    Demo = true;
            // The training-use banner goes 7 units above the cursor, which is the slot origin at
            // this point.
            if (Demo)
                p.TextRVC(105, _valorInicio - 7, 80, 5, MioResources.DocumentoEmitidoparafinsdeFormacao);
            if ((_doc.TipoDocumentoTipo == TiposDocumento.FacturaAdiantamento || _doc.TipoDocumentoTipo == TiposDocumento.FactTransportePreta) && _doc.EntradaProdutoDetalhe != null)
            {
                p.TextRVC(125, _valorInicio - 6, 70, 5, _doc.EntradaProdutoDetalhe.TipoDocumentoNome + ": " + _doc.EntradaProdutoDetalhe.NumDocumento);
            }

            // Fixed 35 units below the header start, so the customer box, the notice line and the
            // final cursor reset don't depend on how tall the company name is.
            int linhainicio = _valorInicio + 35;

            p.FontSet(8, FontStyle.Bold);
            int width = 67;
            int tam = 5;
            // Adds a 5-unit line to the name box for each further 67-unit span while TestMeasure
            // returns true; if it returns true at 67 and false at 134, the box is 10 high and the
            // address block starts 10 units lower.
            while (p.TestMeasure(width, escola.Nome))
            {
                width += 67;
                tam += 5;
            }

            p.Text(42, _valorInicio + 1, 67, tam, escola.Nome);
            _valorInicio += tam;
            p.FontSet(8, FontStyle.Regular);
            // Demo series print a fixed text block in place of the entity's address, tax number
            // and contact lines.
            if (Demo)
            {
                p.Text(40, _valorInicio, 67, 27, "Rua do Exemplo, Lote 1\r\n" +
                                "0000-000 CIDADE\r\n" +
                                "NIF: N. Contrib. 999999990\r\n" +
                                "Capital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string s = "";
                // The capital line is left blank when the entity has no share capital, keeping the
                // following lines in place.
                if (!string.IsNullOrEmpty(escola.CapitalSocial))
                    s = MioResources.CapitalSocial + ": " + escola.CapitalSocial;
                p.Text(42, _valorInicio, 67, 27, escola.MoradaFacturacao + "\r\n" +
                                MioResources.NIF + ": " + escola.NIF + "\r\n" + s + "\r\n" +
                                MioResources.Web + ": " + escola.Web + "\r\n" +
                                MioResources.Email + ": " + escola.Email);
            }
            // The address box is 27 high; the extra 2 leaves a gap before the code and tax number
            // rows.
            _valorInicio += 28;

            _valorInicio += 2;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(15, _valorInicio, 20, 4, MioResources.Codigo + ": ");
            p.FontSet(8, FontStyle.Regular);
            // Shows the third party's code, else the user's Processo number, else nothing when
            // neither reference is set.
            if (_doc.refTerceiro != 0)
                p.TextVC(36, _valorInicio, 60, 4, _doc.Terceiro.Codigo);
            else if (_doc.refUtilizador != 0)
                p.TextVC(36, _valorInicio, 60, 4, _doc.Utilizador.Processo.ToString());
            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(15, _valorInicio, 20, 4, MioResources.NIF + ": ");
            p.FontSet(8, FontStyle.Regular);
            p.TextVC(36, _valorInicio, 60, 4, Validacao.GetNIF(_doc.NIF));

            // Advance-payment types skip the due-date row and its 4-unit step; other types keep
            // the row, print its label except on receipts and debts, and fill the date only for
            // invoices.
            if (_doc.TipoDocumentoTipo != TiposDocumento.FacturaAdiantamento && _doc.TipoDocumentoTipo != TiposDocumento.FatRecCambioAdiantamento)
            {
                _valorInicio += 4;
                p.FontSet(8, FontStyle.Bold);
                if (_doc.TipoDocumento.Tipo != TiposDocumento.Recibo && _doc.TipoDocumento.Tipo != TiposDocumento.Divida)
                    p.TextVC(15, _valorInicio, 20, 4, MioResources.Vencimento + ": ");
                p.FontSet(8, FontStyle.Regular);
                if (_doc.TipoDocumento.Tipo == TiposDocumento.Factura)
                    p.TextVC(36, _valorInicio, 60, 4, p.DateStr(_doc.DataVencimento));
            }

            // Advance and transport types get an extra row with the warehouse name, blank when the
            // warehouse ID finds nothing.
            if (_doc.TipoDocumentoTipo == TiposDocumento.FacturaAdiantamento || _doc.TipoDocumentoTipo == TiposDocumento.FactTransportePreta ||
                _doc.TipoDocumentoTipo == TiposDocumento.FatRecCambioAdiantamento)
            {
                _valorInicio += 4;
                p.FontSet(8, FontStyle.Bold);
                p.TextVC(15, _valorInicio, 20, 4, MioResources.Armazem + ":");
                p.FontSet(8, FontStyle.Regular);
                Armazem armz = Armazem.GetByID(_doc.refArmazem);
                p.TextVC(36, _valorInicio, 60, 4, armz == null ? "" : armz.Nome);
            }

            _valorInicio += 8;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(15, _valorInicio, 22, 4, MioResources.Observacoes + ": ");
            p.FontSet(8, FontStyle.Regular);

            width = 60;
            tam = 5;
            // A null note is replaced by an empty string on the document object itself before it
            // is measured.
            _doc.Obs = _doc.Obs ?? "";
            while (p.TestMeasure(width, _doc.Obs))
            {
                width += 60;
                tam += 5;
            }
            // Caps the notes height at 12 so a long note stays within the header area.
            if (tam > 12) tam = 12;
            // Decides whether the customer box, name and address are drawn: false for the four
            // listed types and for a credit note whose reversed document, loaded with
            // Documento.GetByID, is a FactRecibosSimp. A FactRecibosSimp keeps it true when
            // TicketImprimeNome is set, because the loop breaks before its type is matched.
            TiposDocumento[] tipos = new TiposDocumento[] { TiposDocumento.FactRecibosSimp, TiposDocumento.GuiaRemessa, TiposDocumento.RemessaPatrimonio, TiposDocumento.Guia_Entrada_Remessa};
            bool imprimir = true;
            foreach (TiposDocumento tipo in tipos)
            {
                if (_doc.TipoDocumento.Tipo == TiposDocumento.NotaCredito
                    && _doc.refDocumentoExtorno > 0 && Documento.GetByID(Sige3AppBase.Database,_doc.refDocumentoExtorno).TipoDocumento.Tipo == TiposDocumento.FactRecibosSimp)
                {
                    imprimir = false;
                    break;
                }
                if(_doc.TipoDocumento.Tipo == TiposDocumento.FactRecibosSimp && MioApplication.SIGE.Gestor.Params.TicketImprimeNome)
                {
                    break;
                }
                if (_doc.TipoDocumento.Tipo == tipo)
                    imprimir = false;
            }
            if (imprimir)
                p.Text(36, _valorInicio, 60, 14, _doc.Obs);
            else
                p.Text(36, _valorInicio, 60, 14, _doc.Obs);

            // Resets the cursor to the fixed table start below the customer box.
            _valorInicio = linhainicio + 35;
            if (imprimir)
                p.Rectangle(97, linhainicio, 100, 30);
            
            p.FontSet(7, FontStyle.Regular);


            // On certified setups a line goes just under the customer box: billing types other
            // than Recibo, FactRecibo, NotaCredito and ReciboGeral show TextoEntrega, non-billing
            // types show the not-an-invoice notice, and those four print nothing.
            if (ConfigDocs.IsCertificado)
            {
                if (DocFacturacao())
                {
                    if (_doc.TipoDocumento.Tipo != TiposDocumento.Recibo)
                    {
                        if (_doc.TipoDocumento.Tipo != TiposDocumento.FactRecibo)
                        {
                            if (_doc.TipoDocumento.Tipo != TiposDocumento.NotaCredito)
                                if (_doc.TipoDocumento.Tipo != TiposDocumento.ReciboGeral)                                                                    
                            {
                                p.TextVC(15, linhainicio + 31, MaxX, 4, MioApplication.SIGE.Params.Documento.TextoEntrega);
                            }
                        }
                    }
                }
                else
                    p.TextVC(15, linhainicio + 31, MaxX, 4, MioResources.Estedocumentonãoservedefactura);
            }


            // Same measuring scheme for the customer name, in 85-unit spans with 7 units per extra
            // line, since the name is drawn under the Tratamento line.
            width = 85;
            tam = 7;
            linhainicio += 2;
            p.FontSet(9, FontStyle.Bold);
            while (p.TestMeasure(width, _doc.Nome))
            {
                width += 85;
                tam += 7;
            }
            if (imprimir)
                p.Text(100, linhainicio, 85, tam, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" + _doc.Nome);

            p.FontSet(9, FontStyle.Regular);
            tam += 1;
            // Advance and transport types show the third party's name and address from its record,
            // always; others show the address stored on the document, only when imprimir is true.
            // The address height 33 - tam shrinks as the name block grows.
            if (_doc.TipoDocumentoTipo == TiposDocumento.FacturaAdiantamento || _doc.TipoDocumentoTipo == TiposDocumento.FactTransportePreta ||
                _doc.TipoDocumentoTipo == TiposDocumento.FatRecCambioAdiantamento)
            {
                p.Text(100, linhainicio + tam, 85, 33 - tam, (_doc.Terceiro == null ? "" : _doc.Terceiro.Nome) + "\r\n" + (_doc.Terceiro == null ? "" : _doc.Terceiro.Morada));
            }
            else
            {
                if (imprimir)
                    p.Text(100, linhainicio + tam, 85, 33 - tam, _doc.Morada);
            }
        }

        /// <summary>
        /// Second copies flagged SegundaVia are always labelled duplicate; otherwise copies 2, 3
        /// and 4 get their labels and copy 1 or any copy above 4 gets an empty label.
        /// </summary>
        private string GetNomeByPagina(int _numeropaginas)
        {

            if (_doc.SegundaVia)
                return MioResources.Duplicado;
            else
            {
                switch (_numeropaginas)
                {
                    case 2:
                        return MioResources.SegundaVia;
                    case 3:
                        return MioResources.Triplicado;
                    case 4:
                        return MioResources.Quadriplicado;
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Header without code, tax number or notes rows; the cursor ends 7 + name height + 28 + 18
        /// below the slot origin (58 for a one-line name), and the 35-high customer box is drawn
        /// upward from that point.
        /// </summary>
        void HeaderVD()
        {
            Escola escola = Escola.Get(_doc.Entidade);

            _valorInicio += 7;
            p.Bitmap(10, _valorInicio, 25, 26, escola.GetImagem());
            p.FontSet(9, FontStyle.Bold);

            bool Demo = false;
            if (_doc.Serie != null)
            {
                if (_doc.Serie.Demo)
                    Demo = true;
            }
            if (Demo)
                p.TextRVC(105, _valorInicio - 7, 80, 5, MioResources.DocumentoEmitidoparafinsdeFormacao);

            
            // Title, issue date and copy label stack at x 115 in 5-unit steps, right-aligned.
            p.TextRVC(115, _valorInicio, 70, 5, _doc.NomeDocumento + ": " + _doc.InvoiceNoToPrint);
            p.TextRVC(115, _valorInicio + 5, 70, 4, MioResources.Emissao + ": " + p.DateStr(_doc.Data));
            p.TextRVC(115, _valorInicio + 10, 70, 5, GetNomeByPagina(_numeropaginas));

            p.FontSet(8, FontStyle.Bold);
            int width = 90;
            int tam = 5;
            while (p.TestMeasure(width, escola.Nome))
            {
                width += 90;
                tam += 5;
            }

            p.Text(40, _valorInicio, 90, tam, escola.Nome);
            _valorInicio += tam;
            p.FontSet(9, FontStyle.Regular);
            if (Demo)
            {
                p.Text(40, _valorInicio, 77, 25, "Rua do Exemplo, Lote 1\r\n" +
                                "0000-000 CIDADE\r\n" + MioResources.NIF + ": N. Contrib. 999999990\r\n" +
                                "Capital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string s = "";
                if (!string.IsNullOrEmpty(escola.CapitalSocial))
                    s = MioResources.CapitalSocial + ": " + escola.CapitalSocial;
                p.Text(40, _valorInicio, 77, 25, escola.MoradaFacturacao + "\r\n" +
                                MioResources.NIF + ": " + escola.NIF + "\r\n" + s + "\r\n" +
                                MioResources.Tel_ + " " + escola.Telefone + "   " + MioResources.Fax_ + " " + escola.Fax + "\r\n" +
                                MioResources.Web + ": " + escola.Web + "\r\n" +
                                MioResources.Email + ": " + escola.Email);
            }
            _valorInicio += 28;

            p.FontSet(8, FontStyle.Regular);
            
            // The customer box covers the 35 units above the new cursor, so it sits beside the
            // company block rather than below it.
            _valorInicio += 18;
            p.Rectangle(107, _valorInicio - 35, 78, 35);

            p.FontSet(9, FontStyle.Bold);
            p.Text(109, _valorInicio - 33, 79, 10, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n " + _doc.Nome);
            p.FontSet(9, FontStyle.Regular);
            tam += 1;
            p.Text(109, _valorInicio - 23, 79, 24, _doc.Morada);
        }

        /// <summary>
        /// Header for documents that may have only a user record. Unlike Header the cursor is not
        /// reset to a fixed point: the table starts right after the notes row, at 53 + name height
        /// below the slot origin, and the customer box is drawn over the 35 units above it.
        /// </summary>
        void HeaderUser()
        {
            Escola escola = Escola.Get(_doc.Entidade);

            _valorInicio += 7;
            p.Bitmap(10, _valorInicio, 25, 26, escola.GetImagem());
            p.FontSet(9, FontStyle.Bold);
            bool Demo = false;
            if (_doc.Serie != null)
            {
                if (_doc.Serie.Demo)
                    Demo = true;
            }
            if (Demo)
                p.TextRVC(105, _valorInicio - 7, 80, 5, MioResources.DocumentoEmitidoparafinsdeFormacao);
            p.TextRVC(115, _valorInicio, 70, 5, _doc.NomeDocumento + ": " + _doc.InvoiceNoToPrint);
            p.TextRVC(115, _valorInicio + 5, 70, 4, MioResources.Emissao + ": " + p.DateStr(_doc.Data));
            p.TextRVC(115, _valorInicio + 10, 70, 5, GetNomeByPagina(_numeropaginas));

            p.FontSet(8, FontStyle.Bold);
            int width = 90;
            int tam = 5;
            while (p.TestMeasure(width, escola.Nome))
            {
                width += 90;
                tam += 5;
            }

            p.Text(40, _valorInicio, 90, tam, escola.Nome);
            _valorInicio += tam;
            p.FontSet(9, FontStyle.Regular);
            if (Demo)
            {
                p.Text(40, _valorInicio, 77, 25, "Rua do Exemplo, Lote 1\r\n" +
                                "0000-000 CIDADE\r\n" + MioResources.NIF + ": N. Contrib. 999999990\r\n" +
                                "Capital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string s = "";
                if (!string.IsNullOrEmpty(escola.CapitalSocial))
                    s = MioResources.CapitalSocial + ": " + escola.CapitalSocial;
                p.Text(40, _valorInicio, 77, 25, escola.MoradaFacturacao + "\r\n" +
                                MioResources.NIF + ": " + escola.NIF + "\r\n" + s + "\r\n" +
                                MioResources.Tel_ + " " + escola.Telefone + "   " + MioResources.Fax_ + " " + escola.Fax + "\r\n" +
                                MioResources.Web + ": " + escola.Web + "\r\n" +
                                MioResources.Email + ": " + escola.Email);
            }
            _valorInicio += 28;
            _valorInicio += 2;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(17, _valorInicio, 50, 4, MioResources.Codigo + ": ");
            p.FontSet(8, FontStyle.Regular);
            if (_doc.refTerceiro != 0)
                p.TextVC(35, _valorInicio, 50, 4, _doc.Terceiro.Codigo);
            else if (_doc.refUtilizador != 0)
                p.TextVC(35, _valorInicio, 50, 4, _doc.Utilizador.Processo.ToString());
            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(17, _valorInicio, 50, 4, MioResources.NIF + ": ");
            p.FontSet(8, FontStyle.Regular);
            // The tax number value is printed only for third parties; for a user the label stays
            // without value.
            if (_doc.refTerceiro != 0)
                p.TextVC(35, _valorInicio, 55, 4, _doc.Terceiro.NIF);
            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            // The due-date label appears on every type except Recibo, and the date only on
            // Factura.
            if (_doc.TipoDocumento.Tipo != TiposDocumento.Recibo)
                p.TextVC(17, _valorInicio, 50, 4, MioResources.Vencimento + ": ");
            if (_doc.TipoDocumento.Tipo == TiposDocumento.Factura)
                p.TextVC(35, _valorInicio, 50, 5, p.DateStr(_doc.DataVencimento));
            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(17, _valorInicio, 37, 4, MioResources.Observacoes + ": ");
            p.FontSet(8, FontStyle.Regular);
            width = 50;
            tam = 4;
            // Notes are measured in 50-unit spans with 4 units per extra line, capped at 12 high,
            // but the cursor moves only 4 units after them.
            while (p.TestMeasure(width, _doc.Obs))
            {
                width += 50;
                tam += 4;
            }
            if (tam > 12) tam = 12;
            p.Text(37, _valorInicio, 50, tam, _doc.Obs);
            _valorInicio += 4;
            p.Rectangle(107, _valorInicio - 35, 78, 35);
            width = 78;
            tam = 7;

            p.FontSet(9, FontStyle.Bold);
            string nome;
            // Requires a third party or a user on the document; the name is measured in 78-unit
            // spans so the address below starts after all its lines.
            nome = _doc.Terceiro != null ? _doc.Terceiro.Nome : _doc.Utilizador.Nome;
            while (p.TestMeasure(width, nome))
            {
                width += 78;
                tam += 7;
            }
            string morada;
            // The third party's address is joined with its postal code; for a user the full
            // address comes from GetMoradaCompleta.
            morada = _doc.Terceiro != null ? _doc.Terceiro.Morada + " " + _doc.Terceiro.CodigoPostal : _doc.Utilizador.GetMoradaCompleta();
            p.Text(109, _valorInicio - 33, 79, tam, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" + nome);
            p.FontSet(9, FontStyle.Regular);
            tam += 1;
            p.Text(109, _valorInicio - 33 + tam, 79, 30 - tam, morada);
        }

        /// <summary>
        /// Prints the customer's open balance and that balance including this document; Saldo 50
        /// and Total 120 print 50 and 170. The cursor moves 9 units in all.
        /// </summary>
        void ValorDivida()
        {
            _valorInicio += 3;
            p.Line(MinX, _valorInicio, MaxX, 0);
            p.FontSet(8);
            p.TextRVC(125, _valorInicio, 69, 5, "Valor em conta corrente (por regularizar): " + MioConv.ToStr(_doc.Saldo));
            _valorInicio += 4;
            p.FontBold();
            p.TextRVC(125, _valorInicio, 69, 5, "Total por regularizar: " + MioConv.ToStr(_doc.Saldo + _doc.Total));
            _valorInicio += 2;
        }

        /// <summary>
        /// Operator number first, then a separator line one unit lower, then the message centered
        /// on a band 8 units wider than the table; the cursor is not moved past the message, as
        /// Footer2 adds its own step.
        /// </summary>
        void Footer1(string BottomMsg)
        {
            _valorInicio += 2;            
            if (_doc.Operador != null && _doc.Operador.Utilizador != null)
            {
                p.FontSet(7, FontStyle.Bold);
                p.DrawString1(MioResources.Operador_a + ": " + _doc.Operador.Utilizador.Processo.ToString(), MinX, _valorInicio + 1, 100, 7);
            }
            _valorInicio++;
            p.Line(MinX, _valorInicio, MaxX, 0);
            // An empty message stops after the separator; null passes this test and is caught by
            // the check below.
            if (BottomMsg == "")
                return;
            p.FontSet(7);
            if (!string.IsNullOrEmpty(BottomMsg))
                p.TextCVC(MinX - 3, _valorInicio, MaxX + 5, 4, BottomMsg);
        }

        /// <summary>
        /// Nothing at all is drawn, and the cursor is untouched, when the message is empty.
        /// </summary>
        void Footer2(string BottomMsg)
        {
            if (BottomMsg == "")
                return;
            _valorInicio += 4;
            p.FontSet(6);
            // Manual documents get their description line above the message, which then moves down
            // 4 units.
            if (_doc.IsManual())
            {
                p.TextCVC(MinX - 3, _valorInicio, MaxX + 5, 5, _doc.GetDescricaoManual());
                _valorInicio += 4;
            }
            p.TextCVC(MinX - 3, _valorInicio, MaxX + 5, 4, BottomMsg);
        }

        /// <summary>
        /// Draws the line table and everything under it: certification line, VAT table, totals,
        /// payment modes, signature and void mark. It prints as many lines as fit in the slot and
        /// stores the next index in _linhainicio when the rest must go on in the next slot.
        /// </summary>
        void Tabela()
        {
            _valorInicio = _valorInicio;
            int tamanhoheader = 6;

            int y = _valorInicio;
            p.Fill(new SolidBrush(System.Drawing.Color.Silver), MinX, _valorInicio, MaxX, tamanhoheader);
            _valorInicio++;
            // Width of the total column, taken from the A4 settings; TabelaTotais also uses it on
            // receipts.
            int TotalWidth = MioApplication.SIGE.Params.Documento.A4TotalsWidth;


            p.FontSet(7, FontStyle.Bold);
            
            // Receipts, debts, return notes and guides get only description and value columns; the
            // value column is TotalWidth wide and the description takes the rest of the 180 units.
            switch (_doc.TipoDocumento.Tipo)
            {                    
                case TiposDocumento.Guia_Entrada_Devolucao:
                case TiposDocumento.Guia_Entrada_Remessa:
                case TiposDocumento.Recibo:
                case TiposDocumento.GuiaRemessa:
                case TiposDocumento.NotaDevolucao:
                case TiposDocumento.Divida:
                    WidthTotal = TotalWidth;
                    WidthDescricao = MaxX  - WidthTotal;
                    xDescricao = MinX;                    
                    xTotal = xDescricao + WidthDescricao;
                    xDescricao++;
                    xTotal++;
                    WidthDescricao -= 2;
                    WidthTotal -= 2;
                    p.TextCVC(xDescricao, _valorInicio, WidthDescricao, 4, MioResources.Descricao);
                    p.TextCVC(xTotal, _valorInicio, WidthTotal, 4, MioResources.Valor);
                    break;
                default:
                    // With VAT and, for example, a TotalWidth of 25, the description gets 180 - 18
                    // - 14 - 22 - 25 - 10 - 8 = 83, and the columns start at 15, 33, 116, 130,
                    // 152, 160 and 170, ending at 195. Without VAT the VAT column has width 0 and
                    // shares its x with the discount column.
                    WidthReferencia = 18;
                    WidthQuantidade = 14;
                    WidthPreco = 22;
                    if (ConfigDocs.TemIva)
                        WidthIva = 8;
                    else
                        WidthIva = 0;
                    WidthDesconto = 10;
                    WidthTotal = TotalWidth;                                        
                    WidthDescricao = MaxX - WidthReferencia - WidthQuantidade - WidthPreco - WidthTotal - WidthDesconto - WidthIva;
                    xReferencia = MinX;
                    xDescricao = xReferencia + WidthReferencia;                    
                    xQuantidade = xDescricao + WidthDescricao;
                    xPreco = xQuantidade + WidthQuantidade;
                    xIva = xPreco + WidthPreco;
                    xDesconto = xIva + WidthIva;
                    xTotal = xDesconto + WidthDesconto;

                    xReferencia++;
                    xDescricao++;
                    xQuantidade++;
                    xPreco++;
                    if(ConfigDocs.TemIva)
                        xIva++;
                    xDesconto++;
                    xTotal++;

                    WidthReferencia -= 2;
                    WidthDescricao -= 2;
                    WidthQuantidade -= 2;
                    WidthPreco -= 2;
                    if (ConfigDocs.TemIva)
                        WidthIva -= 2;
                    WidthDesconto -= 2;
                    WidthTotal -= 2;

                    p.TextCVC(xReferencia, _valorInicio, WidthReferencia, 4, MioResources.Referencia);
                    p.TextCVC(xDescricao, _valorInicio, WidthDescricao, 4, MioResources.Descricao);
                    p.TextCVC(xQuantidade, _valorInicio, WidthQuantidade, 4, MioResources.Qtd_ );

                    // Series configured as SerieImpressaoSemIva show the price heading marked
                    // without VAT, matching the prices and totals TabelaLinha chooses for them.
                    if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null)
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextCVC(xPreco, _valorInicio, WidthPreco, 4, MioResources.Preco + " " + MioResources.s_IVA);
                        else
                            p.TextCVC(xPreco, _valorInicio, WidthPreco, 4, MioResources.Preco);
                    else
                        p.TextCVC(xPreco, _valorInicio, WidthPreco, 4, MioResources.Preco                        );
                    if (ConfigDocs.TemIva)
                        p.TextCVC(xIva, _valorInicio, WidthIva, 4, Licenca.Regiao == 3 ? MioResources.Taxa : MioResources.IVA);
                    p.TextCVC(xDesconto, _valorInicio, WidthDesconto, 4, MioResources.Desc_);
                    p.TextCVC(xTotal, _valorInicio, WidthTotal, 4, MioResources.Total);
                    break;
            }

            _valorInicio += 6;


            // h2 is the height used so far, header 6 plus 2; tamanhofooter is the line area, 52
            // units or 37 when the image footer needs room, minus the height TamanhoTotais
            // reserves for totals.
            int h2 = tamanhoheader + 2;
            int tamanhofooter;
            if(ImprimeFooter3)
                tamanhofooter = 37 - TamanhoTotais(_doc);
            else
                tamanhofooter = 52 - TamanhoTotais(_doc);

            // Invoices, simplified invoice-receipts, credit notes and invoice-receipts with
            // payments lose 12 more units, making room for ModosPagamento.
            if (_doc.Pagamentos != null && _doc.Pagamentos.Count > 0 && (_doc.TipoDocumentoTipo == TiposDocumento.Factura ||
                _doc.TipoDocumentoTipo == TiposDocumento.FactRecibosSimp || _doc.TipoDocumentoTipo == TiposDocumento.NotaCredito ||
                _doc.TipoDocumentoTipo == TiposDocumento.FactRecibo))
                tamanhofooter -= 12;

            // Each printed line uses 3 units while tamanhofooter exceeds h2. With extenso on and a
            // reserve of 24, tamanhofooter is 28 and h2 runs 8, 11, ..., 26, so 7 lines fit and
            // the eighth index goes to _linhainicio. If even the first line does not fit,
            // _linhainicio stays 0 and no continuation is requested.
            for (int i = _linhainicio; i < _doc.Linhas.Count; i++)
            {
                if (tamanhofooter > h2)
                {
                    TabelaLinha(_doc.Linhas[i], _valorInicio, TotalWidth);
                    _valorInicio += 3;
                    h2 += 3;
                    _linhainicio = 0;
                }
                else
                {
                    _linhainicio = i;
                    break;
                }
            }

            // Borders and the bottom line are drawn one unit below the line area.
            tamanhofooter++;
            
            // Receipts, return notes, transport receipts and debts draw only the total divider and
            // the outer border; other types get every inner column line.
            switch (_doc.TipoDocumento.Tipo)
            {                    
                case TiposDocumento.Recibo:
                case TiposDocumento.NotaDevolucao:                    
                case TiposDocumento.ReciboTransporte:
                case TiposDocumento.Divida:                    
                    break;
                default:
                    p.Line(xDescricao - 1, y, 0, tamanhofooter);
                    p.Line(xQuantidade - 1, y, 0, tamanhofooter);
                    p.Line(xPreco - 1, y, 0, tamanhofooter);
                    if (ConfigDocs.TemIva)
                        p.Line(xIva - 1, y, 0, tamanhofooter);
                    p.Line(xDesconto - 1, y, 0, tamanhofooter);
                    break;
            }
            p.Line(xTotal - 1, y, 0, tamanhofooter);

            p.Line(MinX, y, 0, tamanhofooter);
            p.Line(MaxX + MinX, y, 0, tamanhofooter);

            p.Line(MinX, y, MaxX, 0);
            p.Line(MinX, y + tamanhoheader, MaxX, 0);
            p.Line(MinX, y + tamanhofooter, MaxX, 0);

            // The cursor moves to the bottom of the table; everything that follows is placed from
            // there.
            _valorInicio = y + tamanhofooter;
            p.FontSet(6);
            // Certified billing documents, and every document in region 3, show the hash prefix
            // when ShowHash allows it plus the certification text; others show the
            // computer-processed text.
            if ((DocFacturacao() && ConfigDocs.IsCertificado) || Licenca.Regiao == 3)
                p.TextCVC(MinX, _valorInicio, MaxX, 4, (_doc.ShowHash() ? MioConv.GetFromHash(_doc.Hash) + "-" : "") + MioApplication.Certificacao);
            else
                p.TextCVC(MinX, _valorInicio, MaxX, 4, MioResources.Documento_processado_por_computador);
            _valorInicio += 2;

            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.Divida:
                case TiposDocumento.NotaDevolucao:                    
                case TiposDocumento.ReciboTransporte:
                case TiposDocumento.Recibo:                    
                    break;
                default:
                    TabelaIvas(_valorInicio + 2);
                    break;
            }
            // VAT table and totals share one y: the VAT table is at the left, x 15 to 95, and the
            // totals from x 106, so only TabelaTotais moves the cursor and ModosPagamento lands
            // below the totals.
            TabelaTotais(_valorInicio + 2);
            ModosPagamento();
            // The signature area is drawn only on the part that finishes the table.
            if (!(ForceRepeat))
            {
                switch (_doc.TipoDocumento.Tipo)
                {
                    case TiposDocumento.NotaDevolucao:
                        p.TextCVC(MinX, _valorInicio + 10, MaxX, 5, MioResources.Assinatura);
                        p.Line(45, _valorInicio + 20, MaxX - 60, 0);
                        break;
                    default:
                        break;
                }
            }
            // Drawn last so the large void text overlays the table, 50 units above the cursor.
            if (_doc.Anulado)
            {
                p.FontSet(50, FontStyle.Bold);
                p.DrawString1("Anulado", 35, _valorInicio - 50, 100, 50);
            }
        }

        /// <summary>
        /// Height reserved for totals: the larger of a fixed minimum (16, or 24 with extenso
        /// because 19 + 5) and 5 per VAT rate, plus 5 for the retention header and 5 per retention
        /// on invoices and credit notes, or 5 per payment on receipts. A Factura with 3 rates and 1
        /// retention under extenso gives 15 + 5 + 5 = 25, above 24, so 25. ReciboTransporte
        /// reserves 0.
        /// </summary>
        int TamanhoTotais(Documento _doc)
        {
            int orig = 16;
            if (extenso)
                orig = 19;
            int tam = 0;
            switch(_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.ReciboTransporte:
                    return 0;
                case TiposDocumento.Factura:
                case TiposDocumento.FactRecibo:
                case TiposDocumento.NotaCredito:
                    if (_doc.Totais.Iva.Count > 0)
                    {
                        for (int j = 0; j < _doc.Totais.Iva.Count; j++)
                        {
                            tam += 5;
                        }
                    }
                    if (_doc.Totais.Retencao.Count > 0)
                    {
                        tam += 5;
                        for (int j = 0; j < _doc.Totais.Retencao.Count; j++)
                        {
                            tam += 5;
                        }
                    }
                    break;
                case TiposDocumento.Recibo:
                    if (_doc.Pagamentos != null)
                    {
                        for (int j = 0; j < _doc.Pagamentos.Count; j++)
                        {
                            tam += 5;
                        }
                    }
                    break;
                default:
                    if (_doc.Totais.Iva.Count > 0)
                    {
                        for (int j = 0; j < _doc.Totais.Iva.Count; j++)
                        {
                            tam += 5;
                        }
                    }
                    break;
            }

            if (extenso)
                orig += 5;
            if (tam > orig)
                return tam;
            else
                return orig;
        }

        /// <summary>
        /// Lists at fixed positions from y 211 each document paid by the reference with its amount
        /// still owed, newest index first, skipping null entries, then their sum.
        /// </summary>
        private void ListaMultibanco()
        {
            decimal total = 0;
            decimal valor = 0;
            
            int ypos = 211;
            int lado = 95;

            p.FontSet(9, FontStyle.Bold);

            p.TextVC(15, ypos, lado - 45, 4, MioResources.Documento);
            p.TextRVC(lado - 30, ypos, 28, 4, MioResources.Valor);
            ypos += 6;
            p.FontSet(8, FontStyle.Regular);


            Documento doc;
            for (int i = _referencia.Documentos.Count - 1; i >= 0; i--)
            {
                doc = _referencia.Documentos[i].Documento;
                if (doc != null)
                {
                    p.TextVC(15, ypos, lado - 45, 4, doc.NomeDocumento + ": " + doc.InvoiceNoToPrint);
                    valor = doc.GetPorPagar();
                    p.TextRVC(lado - 30, ypos, 28, 4, MioConv.ToStr(valor));
                    ypos += 4;
                    total += valor;
                }
            }
            ypos += 2;

            p.FontSet(9, FontStyle.Bold);
            p.TextRVC(15, ypos, lado - 17, 4, MioResources.Total + ": " + MioConv.ToStr(total));
        }

        /// <summary>
        /// Fixed panel at the lower right: a rule at y 208, a divider at x 90, payment
        /// instructions, then entity, reference and amount.
        /// </summary>
        private void ReferenciaMultibanco()
        {
            int ypos = 210;
            int lado = 170;
            p.LineTrace(15, 208, lado - 15, 0);
            p.Line(lado - 80, ypos, 0, 60);

            p.FontSet(7, FontStyle.Regular);
            p.TextVC(lado - 79, ypos, 82, 4, "Para pagar esta factura através "
                                                                          + " da "
                                                                             + " rede SIBS, seleccione a operação");
            ypos += 3;
            p.TextVC(lado - 79, ypos, 82, 4, "PAGAMENTOS e depois PAGAMENTOS de SERVIÇOS / COMPRAS,");
            ypos += 3;
            p.TextVC(lado - 79, ypos, 82, 4, "introduzindo em seguida, a entidade, a refêrencia e o valor indicado.");
            ypos += 10;


            p.FontSet(12, FontStyle.Bold);
            p.TextCVC(lado - 80, ypos, 82, 6, "Establecimento");
            p.FontSet(10, FontStyle.Regular);
            // The entity is zero-padded to at least five digits, so 1234 prints as 01234.
            p.TextCVC(lado - 80, ypos + 6, 82, 6, MioApplication.SIGE.Params.Multibanco.Entidade.ToString("00000"));


            p.FontSet(12, FontStyle.Bold);
            p.TextCVC(lado - 80, ypos + 16, 82, 6, "Referência");
            p.FontSet(10, FontStyle.Regular);
            // The reference is shown as three groups of three, "123456789" becoming "123 456 789";
            // it needs at least 9 characters, and any beyond 9 are not shown.
            p.TextCVC(lado - 80, ypos + 22, 82, 6, _referencia.Referencia.Substring(0, 3) + " " +
                                                                   _referencia.Referencia.Substring(3, 3) + " " +
                                                                   _referencia.Referencia.Substring(6, 3));

            p.FontSet(12, FontStyle.Bold);
            p.TextCVC(lado - 80, ypos + 32, 82, 6, "Valor");
            p.FontSet(10, FontStyle.Regular);
            p.TextCVC(lado - 80, ypos + 38, 82, 6, MioConv.ToStr(_referencia.MontanteMaximo));
        }

        /// <summary>
        /// Fixed-position item table for the Multibanco layout: header band at y 93, one row every
        /// 4 units from 102, a 90-high frame and totals at y 190. Positions do not use
        /// _valorInicio, and every line is drawn whatever the count.
        /// </summary>
        private void TabelaMB()
        {
            p.Fill(new SolidBrush(System.Drawing.Color.Silver), 15, 93, 170, 7);
            int y1 = 95;

            p.FontSet(7, FontStyle.Bold);
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.ReciboTransporte:
                case TiposDocumento.Recibo:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.ReciboGeral:                
                case TiposDocumento.Adiantamento:
                    p.TextCVC(17, y1, 120, 4, MioResources.Descricao);
                    p.TextCVC(157, y1, MioApplication.SIGE.Params.Documento.A4TotalsWidth, 4, MioResources.Total);
                    break;
                default:
                    p.TextCVC(17, y1, 16, 4, MioResources.Referencia);
                    p.TextCVC(37, y1, 61, 4, MioResources.Descricao);
                    p.TextCVC(102, y1, 11, 4, MioResources.Qtd_);
                    p.TextCVC(117, y1, 16, 4, MioResources.Preco);
                    p.TextCVC(137, y1, 16, 4, MioResources.Desc_);
                    p.TextCVC(157, y1, 16, 4, MioResources.Total);
                    break;
            }
            
            for (int i = 0; i < _doc.Linhas.Count; i++)
                TabelaLinha(_doc.Linhas[i], (i * 4) + 102, 16);

            y1 = 93;
            int tamanho = 90;
            p.Line(35, y1, 0, tamanho);
            p.Line(100, y1, 0, tamanho);
            p.Line(115, y1, 0, tamanho);
            p.Line(135, y1, 0, tamanho);
            p.Line(15, y1, 0, tamanho);
            p.Line(155, y1, 0, tamanho);
            p.Line(170, y1, 0, tamanho);

            p.Line(15, y1, 170, 0);
            p.Line(15, y1 + 7, 170, 0);
            p.Line(15, y1 + tamanho, 170, 0);

            TabelaTotais(190);
        }

        /// <summary>
        /// Draws the retention table from posicaoy and returns the y just below it, or posicaoy
        /// unchanged when there is no retention. Each row is 4 units, and on continuation parts
        /// only the rate is shown.
        /// </summary>
        int TabelaRetencao(int posicaoy)
        {
            if (!_doc.Totais.ExistsRetencao)
                return posicaoy;
            int y = posicaoy;
            string nome;
            // Region 3 uses the "Cativação" label; other regions use the Retencao resource.
            if (Licenca.Regiao == 3)
                nome = "Cativação";
            else
                nome = MioResources.Retencao;
            p.FontSet(8, FontStyle.Bold);
            p.TextCVC(15, y, 29, 4, nome);
            p.TextCVC(44, y, 15, 4, MioResources.Inc_);
            p.TextCVC(59, y, 8, 4, "%");
            p.TextCVC(67, y, 20, 4, MioResources.Valor);
            p.FontSet(8, FontStyle.Regular);
            y += 5;

            for (int i = 0; i < this._doc.Totais.Retencao.Count; i++)
            {
                TotalRetencao total = _doc.Totais.Retencao[i];
                p.Line(15, y - 1, ivaswith, 0);

                p.TextVC(15, y, 29, 3, total.Nome);
                if (!(ForceRepeat))
                    p.TextRVC(44, y, 15, 3, total.IncidenciaAsStr);
                p.TextRVC(59, y, 8, 3, total.Taxa100AsStr);
                if(!(ForceRepeat))
                    p.TextRVC(67, y, 20, 3, p.MoneyStr(total.Retencao, GetMoneySymbol()));
                
                y = y + 4;
            }

            // The dividers and frame are drawn after the rows because their height, y - posicaoy,
            // is known only then.
            p.Line(44, posicaoy, 0, y - posicaoy);
            p.Line(59, posicaoy, 0, y - posicaoy);
            p.Line(67, posicaoy, 0, y - posicaoy);

            p.Rectangle(15, posicaoy, ivaswith, y - posicaoy);
            return y;
        }

        /// <summary>
        /// The logged operator's regional money symbol wins; without an operator the selected
        /// language's symbol is used.
        /// </summary>
        static string GetMoneySymbol()
        {
            if (Sige3AppBase.Info.Operator == null)
                return RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
            else
                return Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol;
        }

        /// <summary>
        /// Draws the VAT summary at the left of the totals without moving the cursor: a header, one
        /// 4-unit row per rate, a frame, then bank details when available.
        /// </summary>
        void TabelaIvas(int posicaoy)
        {
            if (!ConfigDocs.TemIva)
            {
                // Without VAT only region 3 prints anything here, a text block from MioResources.
                if (Licenca.Regiao == 3)
                {
                    p.FontSet(10);
                    p.Text(MinX, posicaoy, 90, 40, MioResources.Selopagopormeiodeguiaaoabrigododecreto1892);
                }
                return;
            }
            // Documents with no product lines get no VAT table.
            if (!_doc.ContainsProdutos())
                return;

            int y = posicaoy;

            //Taxas
            int leftmove = 0;
            int rightmove = 0;
            int moveoff = 0;
            int vwidth = 0;
            // Default column positions: rate at 15, incidence at 30, value at 67; the Multibanco
            // box shifts them.
            int xtaxa = MinX;
            int xincidencia = 30;
            int xvalor = 67;            
            int desconto = 35;


            int posicaoref = y;
            // The 20x25 payment box takes the left edge, so the VAT table moves right by 22 and
            // narrows by 15: rate at 37, incidence at 52, value drawn at 89 + 1 - 12 = 78 with
            // width 23, and the frame spans 37 to 102, still left of the totals at 106.
            if (PrintReferenciasMB)
            {
                p.Rectangle(MinX, posicaoy, 20, 25);

                p.FontSet(6, FontStyle.Bold);

                p.TextCVC(MinX, posicaoref, 20, 4, "MULTIBANCO");
                posicaoref += 4;
                p.TextCVC(MinX, posicaoref, 20, 4, "ENTIDADE");
                posicaoref += 3;
                p.FontSet(6, FontStyle.Regular);
                p.TextCVC(MinX, posicaoref, 20, 4, MioApplication.SIGE.Params.Multibanco.Entidade.ToString());
                posicaoref += 4;
                p.FontSet(6, FontStyle.Bold);
                p.TextCVC(MinX, posicaoref, 20, 4, "REFERENCIA");
                posicaoref += 3;
                p.FontSet(6, FontStyle.Regular);
                p.TextCVC(MinX, posicaoref, 20, 4, _doc.Terceiro.ReferenciaMB);
                posicaoref += 4;
                p.FontSet(6, FontStyle.Bold);
                p.TextCVC(MinX, posicaoref, 20, 4, "VALOR");
                posicaoref += 3;
                p.FontSet(6, FontStyle.Regular);
                p.TextCVC(MinX, posicaoref, 20, 4, MioConv.ToStr(_doc.Total));

                leftmove = 22;
                rightmove = 5;
                moveoff = 12;

                vwidth = 15;
                xtaxa += leftmove;
                xincidencia += leftmove;
                xvalor += leftmove;
                desconto += leftmove;
            }


            string s;
            // With two currencies the table is one row: the label (a colon only outside region 3)
            // and the total including VAT, hidden on continuation parts.
            if (MioApplication.SIGE.Params.Documento.DocumentsDuasMoedas)
            {
                p.TextVC(xtaxa, y, 20, 3, Licenca.Regiao == 3 ? MioResources.Taxa : MioResources.IVA + ":");
                if (!(ForceRepeat))
                    p.TextRVC(desconto, y, 52 - leftmove, 3, p.MoneyStr(_doc.Totais.Total1ComIva, GetMoneySymbol()));
                y += 3;

            }
            else
            {
                p.FontSet(8, FontStyle.Bold);
                p.TextCVC(xtaxa + 1, y, 13, 4, Licenca.Regiao == 3 ? MioResources.Taxa : MioResources.IVA);
                p.TextCVC(xincidencia + 1, y, 37 - moveoff - 2, 4, MioResources.Incidencia);
                p.TextCVC(xvalor + 1 - moveoff, y, 20 + rightmove - 2, 4, MioResources.Valor);
                p.FontSet(8, FontStyle.Regular);
                y += 5;

                // One row per rate: a separator, the rate, and the incidence and tax amounts, the
                // last two hidden on continuation parts.
                for (int i = 0; i < _doc.Totais.Iva.Count; i++)
                {
                    TotalIva total = _doc.Totais.Iva[i];
                    p.Line(xtaxa, y, ivaswith - vwidth, 0);

                    p.TextRVC(xtaxa + 1, y + 1, 13, 3, total.Taxa100AsStr);
                    if (!(ForceRepeat))
                        p.TextRVC(xincidencia + 1, y + 1, 37 - moveoff - 2, 3, total.IncidenciaAsStr);
                    if (!(ForceRepeat))
                        p.TextRVC(xvalor + 1 - moveoff, y + 1, 20 + rightmove - 2, 3, total.ImpostoAsStr);

                    y += 4;
                }
            }

            //Rect areas de IVA            
            p.Line(xincidencia, posicaoy, 0, y - posicaoy);
            // The frame height is y - posicaoy, known only after the rows are drawn.
            p.Line(xvalor - moveoff, posicaoy, 0, y - posicaoy);
            p.Rectangle(xtaxa, posicaoy, ivaswith - vwidth, y - posicaoy);
           
            s = "";
            // The third party's IBAN description wins; otherwise the configured NIB text is used,
            // and with neither nothing is printed.
            if (_doc.Terceiro != null && _doc.Terceiro.IbanEntidade != null)
                s = _doc.Terceiro.IbanEntidade.Descricao;
            else if (!string.IsNullOrEmpty(MioApplication.SIGE.Params.Contabilidade.Facturas_com_NIB))
                s = MioApplication.SIGE.Params.Contabilidade.Facturas_com_NIB;
            

            //Referencia&NIB
            if (!string.IsNullOrEmpty(s))
            {
                p.FontSet(8, FontStyle.Regular);

                // The bank text grows by 4 units for each further table-width span while
                // TestMeasure returns true, and is drawn directly below the VAT frame.
                int tam = 4;
                int width = ivaswith - vwidth;
                int width2 = ivaswith - vwidth;
                while (p.TestMeasure(width2, s))
                {
                    width2 += width;
                    tam += 4;
                }

                p.TextVC(xtaxa, y, ivaswith - vwidth, tam, s, false);
            }
        }

        /// <summary>
        /// Draws the totals box at the right and advances the cursor by its height minus one. The
        /// value column starts at x 161, 33 wide, and the box ends at 195.
        /// </summary>
        void TabelaTotais(int posicaoy)
        {
            int x2 = ivaswith + 10 + MinX + 1;
            int w2 = 53;
            int xx2 = x2 + w2 + 2;
            int ww2 = MaxX + MinX - xx2 - 1;

            int x1 = 195;
            int xx1 = extenso ? 80 : 0;
            int xy1 = extenso ? 5 : 0;

            int y = posicaoy;
            int py = y;

            
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.ReciboTransporte:
                case TiposDocumento.Recibo:
                case TiposDocumento.Divida:
                case TiposDocumento.ReciboCheques:
                case TiposDocumento.ReciboGeral:
                    p.FontSet(System.Drawing.FontStyle.Bold);

                    int total;
                    total = MioApplication.SIGE.Params.Documento.A4TotalsWidth;
                    // With a withheld amount, the subtotal is Total plus its absolute value: Total
                    // 90 with 10 withheld shows 100, then 10, then 90.
                    if (_doc.ValorRetido() != 0)
                    {
                        p.TextVC(xDescricao, py + 1, WidthDescricao, 3, "Sub total:");
                        p.TextRVC(xTotal, py + 1, WidthTotal, 3, p.MoneyStr(_doc.Total + Math.Abs(_doc.ValorRetido()), GetMoneySymbol()));
                        py += 4;
                        p.TextVC(xDescricao, py + 1, WidthDescricao, 3, _doc.DescricaoRetido());
                        p.TextRVC(xTotal, py + 1, WidthTotal, 3, p.MoneyStr(Math.Abs(_doc.ValorRetido()), GetMoneySymbol()));
                        py += 4;
                    }
                    p.TextVC(xDescricao, py + 1, WidthDescricao, 3, MioResources.TotaldoDocumento + ":");
                    if (!(ForceRepeat))
                        p.TextRVC(xTotal, py + 1, WidthTotal, 3, p.MoneyStr(_doc.Total, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    p.FontSet(System.Drawing.FontStyle.Regular);

                    // Receipt layout frames only the first 5-unit row and returns early, skipping
                    // the two-currency and amount-in-words parts; without a withheld amount the
                    // cursor moves 6 - 1 = 5 units.
                    p.Rectangle(MinX, y, MaxX, 5);
                    p.Line(xTotal - 1, y, 0, 5);

                    py += 6;
                    _valorInicio += py - y - 1;
                    return;
                case TiposDocumento.GuiaTransporte:
                case TiposDocumento.FacturacaoRenda:
                case TiposDocumento.NotaDevolucao:
                case TiposDocumento.PropostaPedido:                
                case TiposDocumento.Adiantamento:
                case TiposDocumento.RemessaPatrimonio:
                case TiposDocumento.NotaEncomendaCliente:
                default:
                    // Rows at 4-unit steps: net total, discount and financial discount as absolute
                    // values, then VAT, which has no step of its own; without retention the
                    // document total lands 17 below the start and py ends 22 below it.
                    p.FontSet(8, FontStyle.Regular);
                    p.TextVC(x2, py + 1, w2, 3, MioResources.TotalIliquido + ":");
                    if (!(ForceRepeat))
                        p.TextRVC(xx2, py + 1, ww2, 3, p.MoneyStr(_doc.Totais.TotalIliquido, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    py += 4;
                    p.TextVC(x2, py + 1, w2, 3, MioResources.TotalDesconto + ":");
                    if (!(ForceRepeat))
                        p.TextRVC(xx2, py + 1, ww2, 3, p.MoneyStr(Math.Abs(_doc.Totais.TotalDesconto), Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    py += 4;
                    p.TextVC(x2, py + 1, w2, 3, MioResources.TotalDescontoFinanceiro + ":");
                    if (!(ForceRepeat))
                        p.TextRVC(xx2, py + 1, ww2, 3, p.MoneyStr(Math.Abs(_doc.Totais.TotalDescontoFinanceiro), Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    py += 4;
                    if (ConfigDocs.TemIva)
                    {
                        p.TextVC(x2, py + 1, w2, 3, MioResources.TotalIVA + ":");
                        if (!(ForceRepeat))
                            p.TextRVC(xx2, py + 1, ww2, 3, p.MoneyStr(_doc.Totais.GetTotalIvaGuardado(), Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    }                    
                    // Retention appears only on invoices, invoice-receipts and credit notes that
                    // have it, one row above the total; region 3 uses its own label.
                    if ((_doc.TipoDocumento.Tipo == TiposDocumento.FactRecibo ||
                         _doc.TipoDocumento.Tipo == TiposDocumento.NotaCredito ||
                         _doc.TipoDocumento.Tipo == TiposDocumento.Factura) && _doc.Totais.ExistsRetencao)
                    {
                        py += 4;
                        p.TextVC(x2, py, w2, 3, ((Licenca.Regiao == 3) ? "Total de cativação" : MioResources.TotalRetencao) + ":");
                        if (!(ForceRepeat))
                            p.TextRVC(xx2, py, ww2, 3, p.MoneyStr(
                                    _doc.Totais.TotalRetencao, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    }

                    py += 5;
                    p.FontSet(System.Drawing.FontStyle.Bold);
                    p.TextVC(x2, py, w2, 3, MioResources.TotaldoDocumento + ":");
                    if (!(ForceRepeat))
                        p.TextRVC(xx2, py, ww2, 3, p.MoneyStr(_doc.Total, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    py += 5;
                    p.FontSet(System.Drawing.FontStyle.Regular);                                
                    break;
            }
            // With two currencies, a fixed-size box at the right shows the converted total, 20
            // high or 25 with extenso, and moves 80 units left with extenso to fit the words; the
            // cursor still moves by py - y - 1.
            if (MioApplication.SIGE.Params.Documento.DocumentsDuasMoedas)
            {
                p.FontSet(System.Drawing.FontStyle.Bold);
                if (!(ForceRepeat))
                    p.TextRVC(x1 - 33, y + 16, 33, 3, DuasMoedasMoney(_doc.Total));
                p.FontSet(System.Drawing.FontStyle.Regular);
                p.Rectangle(x1 - 60 - xx1, y, 55 + xx1, 20 + xy1);
                p.Line(x1 - 60 - xx1, y + 5, 55 + xx1, 0);
                p.Line(x1 - 60 - xx1, y + 10, 55 + xx1, 0);
                p.Line(x1 - 35 - xx1, y, 0, 20 + xy1);
                if (!(ForceRepeat))
                {
                    if (extenso)
                    {
                        int s = 8;
                        p.FontSet(s, System.Drawing.FontStyle.Regular);

                        // Lowers the font one point at a time while TestMeasure returns true for
                        // an 80-unit width, then draws the words under the box.
                        while (p.TestMeasure(80, NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda)))
                        {
                            s--;
                            p.FontSet(s, System.Drawing.FontStyle.Regular);
                        }

                        p.TextRVC(x1 - 100, y + 21, 80, 3,
                            NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda));
                    }
                }
            }
            else
            {
                // Single-currency box: a divider before the values and a frame 21 high, or 27 with
                // extenso to hold the words row.
                p.Line(xx2 - 1, y, 0, py - y - 1);
                if (extenso)
                {
                    p.Rectangle(x2 - 1, y, x1 - x2 + 1, py - y + xy1);
                }
                else
                {
                    p.Rectangle(x2 - 1, y, x1 - x2 + 1, py - y - 1);
                }

                if (!(ForceRepeat))
                {
                    if (extenso)
                    {
                        int s = 8;
                        p.FontSet(s, System.Drawing.FontStyle.Regular);

                        while (p.TestMeasure(80, QuabeLor.Business.NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda)))
                        {
                            s--;
                            p.FontSet(s, System.Drawing.FontStyle.Regular);
                        }

                        // The words row sits under a rule at py - 1, and py moves 8 so the cursor
                        // clears it; continuation parts keep the rule and spacing but leave out
                        // the words.
                        p.Line(x2 - 1, py - 1, x1 - x2 + 1, 0);
                        p.TextRVC(x2, py, x1 - x2 - 1, xy1, QuabeLor.Business.NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda));
                        py += 8;
                    }
                }
                else
                {
                    if (extenso)
                    {
                        p.Line(x2 - 1, py - 1, x1 - x2 + 1, 0);
                        py += 8;
                    }
                }
            }

            // Moves the cursor by the box height; with extenso and no retention that is 29 units,
            // without extenso 21.
            _valorInicio += py - y - 1;
        }

        string DuasMoedasMoney(decimal v)
        {
            // Converts with the configured exchange rate, then puts the two-decimal value,
            // formatted by the current culture, in place of the first '9' of the format: format
            // "(9)" with v 100 and rate 1.1 gives "(110.00)". A format without '9' comes back
            // unchanged and shows no amount.
            v = v * (decimal)MioApplication.SIGE.Params.Documento.DocumentsDuasMoedasCambio;

            string format = MioApplication.SIGE.Params.Documento.DocumentsDuasMoedasFormat;

            int pos = format.IndexOf('9');
            string value = v.ToString("0.00");

            if (pos >= 0)
            {
                format = format.Remove(pos, 1);
                format = format.Insert(pos, value);
            }

            return format;
        }

        /// <summary>
        /// Draws one document line at row top y in the columns Tabela set up; only the five listed
        /// line kinds draw anything.
        /// </summary>
        void TabelaLinha(DocumentoLinha linha, int y, int xxt)
        {
            int calc;
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.ProdutoServicoS:
                case DocumentoLinhaTipos.ProdutoServicoTS:
                case DocumentoLinhaTipos.ProdutoServicoC:
                    p.FontSet(7, FontStyle.Regular);
                    p.TextCVC(xReferencia, y, WidthReferencia, 4, linha.Referencia);
                    p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                    p.TextCVC(xQuantidade, y, WidthQuantidade, 4, linha.Quant.ToString());
                    if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null)
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xPreco, y, WidthPreco, 4, p.MoneyStr(linha.PrecoSemIva, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                        else
                            p.TextRVC(xPreco, y, WidthPreco, 4, p.MoneyStr(linha.PrecoComIva, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    else
                        p.TextRVC(xPreco, y, WidthPreco, 4, p.MoneyStr(linha.PrecoComIva, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    if (ConfigDocs.TemIva)
                    {
                        // A zero-rate VAT shows its code (Sigla) in place of a percentage, so
                        // exempt lines are marked in the rate column.
                        if (linha.Iva != null && linha.Iva.Taxa100 == 0)
                            p.TextRVC(xIva, y, WidthIva, 4, linha.Iva.Sigla);
                        else
                            p.TextRVC(xIva, y, WidthIva, 4, linha.IvaTaxa100AsStr);                        
                    }                        
                    // The discount column stays blank unless the discount rate is positive.
                    if (linha.DescontoTaxa > 0)
                        p.TextCVC(xDesconto, y, WidthDesconto, 4, p.PercentStr(linha.DescontoTaxa));
                    if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null)
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalSemIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                        else
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalComIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    else
                        p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalComIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    break;
                // Header lines draw only their description in bold, dropping one point at a time
                // from 7 while TestMeasure returns true for the description width.
                case DocumentoLinhaTipos.Cabecalho:
                    calc = 7;
                    p.FontSet(calc, FontStyle.Bold);
                    while (p.TestMeasure(WidthDescricao, linha.Descricao))
                    {
                        calc--;
                        p.FontSet(calc, FontStyle.Bold);
                    }
                    p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                    break;
                // Message lines put their unit price in the total column, while exchange and euro
                // lines put it in the price column.
                case DocumentoLinhaTipos.Mensagens:
                    p.FontSet(7, FontStyle.Regular);
                    p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                    p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.PrecoUnitario, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    break;
                case DocumentoLinhaTipos.LinhaCambio:
                case DocumentoLinhaTipos.LinhaEuro:
                    p.FontSet(7, FontStyle.Regular);
                    p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                    p.TextRVC(xPreco, y, WidthPreco, 4, p.MoneyStr(linha.PrecoUnitario, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    break;
                case DocumentoLinhaTipos.Comentario:
                    p.FontSet(7, FontStyle.Regular);
                    p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                    if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null)
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalSemIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                        else
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalComIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    else
                        p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalComIvaGuardado, Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol));
                    break;
            }

        }

        /// <summary>
        /// Routes through PrintDoc with every copy drawn.
        /// </summary>
        public static void Print2(Documento doc, ReportSettings settings, bool forcedexternalA4)
        {
            PrintDoc(doc, settings, forcedexternalA4, TipoEmpressao.Normal);
        }
        public static void Print2(Documento doc, ReportSettings settings)
        {
            PrintDoc(doc, settings, false, TipoEmpressao.Normal);
        }

        /// <summary>
        /// Routing: POS installs set to print A4 or A5, a forced external A4 and ExternalA4
        /// settings go to this class; POS installs, tickets in preview and External settings go to
        /// PrintTicket2; the rest are split by type.
        /// </summary>
        public static void PrintDoc(Documento doc, ReportSettings settings, bool forcedexternalA4, TipoEmpressao tipoimpressao)
        {
            NewDocumento_PrintA5 pr;
            bool isPOS = MioApplication.AplicacaoTipo == AplicacaoTipos.POS;

            bool forcePOS = MioApplication.AplicacaoTipo == AplicacaoTipos.POS
                && (MioApplication.SIGE.POS.Params.PrintTicketA4 || MioApplication.SIGE.Params.Documento.DocumentPrintA5);
            if (forcePOS || forcedexternalA4 || (settings != null && settings.SettingsTipos == SettingsTipos.ExternalA4))
            {
                pr = new NewDocumento_PrintA5(doc, tipoimpressao);
                pr.Print(settings);
            }
            else
            {
                // Settings may be null; every settings test checks for null before reading it.
                if (isPOS || (doc.IsTicket() && settings != null && settings.Preview) || (settings != null && settings.SettingsTipos == SettingsTipos.External))
                {
                    PrintTicket2.Print(doc, settings);
                }
                else
                {
                    // Rental invoice-receipts and warehouse transfers go to the ticket printer
                    // when they carry a user, else to this class; guides, returns and cash sales
                    // go to PrintTicket2; every other type comes here.
                    switch(doc.TipoDocumento.Tipo)
                    {
                        case TiposDocumento.FacturaReciboRenda:
                        case TiposDocumento.GuiaTransferenciaArmazem:
                            if (doc.Utilizador != null)
                                PrintTicket2.Print(doc, settings);
                            else
                            {
                                pr = new NewDocumento_PrintA5(doc, tipoimpressao);
                                pr.Print(settings);
                            }
                            break;
                        case TiposDocumento.Guia_Entrada_Devolucao:
                        case TiposDocumento.Guia_Entrada_Remessa:
                        case TiposDocumento.VendaADinheiroA:
                        case TiposDocumento.GuiaTransporte:                        
                        case TiposDocumento.VENDADINHEIRO:
                        case TiposDocumento.GuiaRemessa:
                        case TiposDocumento.NotaDevolucao:
                        case TiposDocumento.VendaADinheiroC:
                        case TiposDocumento.RemessaPatrimonio:
                            PrintTicket2.Print(doc, settings);
                            break;
                        default:
                            pr = new NewDocumento_PrintA5(doc, tipoimpressao);
                            pr.Print(settings);
                            break;
                    }

                }
            }
        }

        public static byte[] PrintPDF(Documento doc)
        {
            // Returns null without building anything for documents whose hash is "0" or whose type
            // is switched off in the print settings.
            if (doc.Hash == "0")
                return null;
            if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                return null;
            NewDocumento_PrintA5 pr = new NewDocumento_PrintA5(doc, TipoEmpressao.Normal);
            return pr.PrintPDF();
        }
        /// <summary>
        /// Builds the PDF in memory; copies come from the series or default to 1, unlike paper,
        /// which falls back to the printer's copy count.
        /// </summary>
        byte[] PrintPDF()
        {
            if (_doc == null)
                return null;
            
            PdfDocument pdf = new PdfDocument();

            if (_doc.TipoDocumento != null && _doc.Serie.GetCopias() != 0)
                _numerocopias = _doc.Serie.GetCopias();
            else
                _numerocopias = 1;
            PrintPages(ref pdf);
            byte[] b;
            using (MemoryStream s = new MemoryStream())
            {
                // Save writes the PDF into the memory stream without closing it, and ToArray then
                // copies the bytes out.
                pdf.Save(s, false);
                b = s.ToArray();
            }

            return b;
        }

        /// <summary>
        /// With a null or empty reference the instance has no document and Print returns at once.
        /// </summary>
        public static void PrintMB(MBReferencia referencia, ReportSettings settings)
        {
            NewDocumento_PrintA5 pr = new NewDocumento_PrintA5(referencia);
            pr.Print(settings);
        }

        public static void PrintPDF(Documento doc, string caminho)
        {
            PrintPDF(doc, caminho, TipoEmpressao.Normal);
        }

        /// <summary>
        /// Applies the same hash and print-setting guards as the byte-array version, then writes
        /// the file.
        /// </summary>
        public static void PrintPDF(Documento doc, string caminho, TipoEmpressao tipoimpressao)
        {
            if (doc.Hash == "0")
                return;
            if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                return;
            NewDocumento_PrintA5 pr = new NewDocumento_PrintA5(doc, tipoimpressao);
            pr.PrintPDF(caminho);
        }
        void PrintPDF(string caminho)
        {
            // Every forward slash in the path becomes a space, so "a/b.pdf" is saved as "a b.pdf";
            // backslash separators are kept.
            caminho = caminho.Replace('/', ' ');
            if (_doc == null)
                return;

            PdfDocument pdf = new PdfDocument();

            if (_doc.TipoDocumento != null && _doc.Serie.GetCopias() != 0)
                _numerocopias = _doc.Serie.GetCopias();
            else
                _numerocopias = 1;
            PrintPages(ref pdf);


            pdf.Save(caminho);
        }

        /// <summary>
        /// Fills one PDF page with two slots at y 0 and 150, then calls itself for another page
        /// while a table continues or copies remain; with 3 copies, page 1 holds copies 1 and 2 and
        /// page 2 holds copy 3, whose second pass returns at the copy check.
        /// </summary>
        void PrintPages(ref PdfDocument document)
        {
            int pages = 2;

            PdfPage p = document.AddPage();
            p.Orientation = PageOrientation.Portrait;

            XGraphics gfx = XGraphics.FromPdfPage(p);
            // A new PDFDraw wraps this page; the 150 passed here equals the bottom slot's origin.
            this.p = new PDFDraw(gfx, true, 150);


            for (int j = 0; j < pages; j++)
            {
                //Repetir a mesma página infinitamente             
                if (!(ForceRepeat) && _numeropaginas == _numerocopias)
                    return;


                if (!(ForceRepeat))
                {
                    _numeropaginas++;
                }


                if (_primeira)
                    _valorInicio = 0;
                else
                    _valorInicio = 150;

                if (_tipoimpressao == TipoEmpressao.Todas || (_tipoimpressao == TipoEmpressao.Outras && _numeropaginas > 1)
                    || (_tipoimpressao == TipoEmpressao.Original && _numeropaginas == 1))
                {
                    if (!multibanco)
                    {
                        // This type list is narrower than the printer's: types such as NotaDebito,
                        // Cotacao, Encomenda, Renda and FacturaExport fall to the default here, so
                        // their PDF slots stay blank.
                        switch (_doc.TipoDocumento.Tipo)
                        {
                            //Factura
                            case TiposDocumento.Factura:
                            case TiposDocumento.FactRecibo:
                            case TiposDocumento.FactRecibosSimp:
                            case TiposDocumento.FacturaAdiantamento:
                            case TiposDocumento.FactTransportePreta:
                            case TiposDocumento.FatRecCambioAdiantamento:
                                PrintFactura();
                                break;
                            case TiposDocumento.Recibo:
                            case TiposDocumento.Divida:
                            case TiposDocumento.NotaDevolucao:
                            case TiposDocumento.GuiaRemessa:
                            case TiposDocumento.Adiantamento:
                            case TiposDocumento.Guia_Entrada_Devolucao:
                            case TiposDocumento.Guia_Entrada_Remessa:
                            case TiposDocumento.ReciboTransporte:
                            case TiposDocumento.ReciboGeral:
                            case TiposDocumento.NotaCredito:
                            case TiposDocumento.RemessaPatrimonio:
                                PrintRecibo();
                                break;
                            case TiposDocumento.VendaADinheiroA:
                            case TiposDocumento.VendaADinheiroC:
                            case TiposDocumento.VENDADINHEIRO:
                                PrintTicket();
                                break;
                            case TiposDocumento.GuiaTransferenciaArmazem:
                            case TiposDocumento.FacturaReciboRenda:
                            case TiposDocumento.NotaDeCarregamento:
                                PrintVendaDinheiro();
                                break;
                            case TiposDocumento.PropostaPedido:
                            default:
                                break;
                        }
                    }
                    else
                    {
                        PrintMultibanco();
                    }
                }
                // Alternates top and bottom slots; the page boundary comes from the two-pass loop,
                // not from this flag.
                if (_primeira)
                    _primeira = false;
                else
                    _primeira = true;
            }


            if (ForceRepeat)
                PrintPages(ref document);
            else
                if (_numeropaginas != _numerocopias)
                    PrintPages(ref document);
        }

        /// <summary>
        /// Draws the payment modes box under the totals at x 135 to 195, one 5-unit row per
        /// payment, and moves the cursor past it. With two payments rows sit at +11 and +16, the
        /// frame runs from +4 for 18 units, and the cursor ends at +21.
        /// </summary>
        void ModosPagamento()
        {
            if (_doc.Pagamentos == null || _doc.Pagamentos.Count == 0)
                return;

            int py = _valorInicio + 6;
            int x2 = MaxX - 45;
            int xx2 = MaxX - 5;
            int y = py;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(x2 + 1, py, 50, 4, MioResources.ModoPagamento);
            p.TextCVC(xx2 + 1, py, 18, 4, MioResources.Valor);
            p.FontSet(8, FontStyle.Regular);
            for (int i = 0; i < _doc.Pagamentos.Count; i++)
            {
                py += 5;
                p.TextVC(x2 + 1, py, 50, 3, _doc.Pagamentos[i].ModoAsString);
                p.TextR(xx2 + 1, py, 18, 3, MioConv.MoneyToStr(_doc.Pagamentos[i].ValorEntregue));
            }
            p.Line(xx2, _valorInicio + 4, 0, py - _valorInicio + 2);
            p.Rectangle(x2, _valorInicio + 4, 60, py - _valorInicio + 2);
            _valorInicio = py + 5;
        }
    }
}
