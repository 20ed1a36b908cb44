/*
 * Lays out a Documento as an A4 page set, drawn either through System.Drawing printing (one
 * PrintPage event per page) or onto PdfSharp pages, and picks a page layout for each document
 * type. The static entry points PrintDoc, PrintPDF and PrintMB choose between this renderer and
 * the ticket printers, and PrintDoc also marks the document as printed. A page is built from a
 * header method, then Tabela (line table, tax tables, totals and payment modes), then the footers.
 * Every one of them draws through the shared IDraw in p and moves one shared vertical cursor,
 * _valorInicio, down the page. Normally each page is one copy, counted in _numeropaginas up to
 * _numerocopias; when the line table overflows, _linhainicio keeps the next line index and the
 * same copy is drawn again on a further page.
 */
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.DocumentoImagems;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Multibanco;
using QuabeLor.Print;
using QuabeLor.Regional;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos.Utils;
using QuabeLor.SIGE3.Reports.Properties;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Utils;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class NewDocumento_Print
    {
        /// <summary>
        /// Chooses which copies get content: Normal draws every copy, Original only copy 1, and
        /// Outras only copies after the first. A filtered-out copy still takes up a page, with
        /// nothing drawn on it.
        /// </summary>
        TipoEmpressao _tipoimpressao;
        /// <summary>
        /// Payment references printed under the document. Each Result's Dados holds either an
        /// MBReferencia or a DocumentoMultibanco, and at most the first two entries are printed.
        /// Null means there is no reference block and Tabela reserves no space for one.
        /// </summary>
        List<Result> _dadosmultibanco;
        /// <summary>
        /// Document being printed. It stays null only when the instance is built from an
        /// MBReferencia that has no linked documents; Print(ReportSettings) and both instance
        /// PrintPDF methods then return at once.
        /// </summary>
        Documento _doc;
        /// <summary>
        /// Printer job for the current run, kept as a field because Header passes it to
        /// QRCode.GerarQRCode.
        /// </summary>
        PrintDocument pd;
        /// <summary>
        /// Drawing surface used by every layout method. It is replaced for each page: a Draw over
        /// the printer Graphics, or a PDFDraw over a PdfSharp page. This lets the same layout code
        /// serve both outputs.
        /// </summary>
        IDraw p;
        /// <summary>
        /// Number of the copy being drawn. It becomes 1-based after the increment in Print(ref e)
        /// or PrintPages, and the printer path resets it to 0 when the job ends. GetNomeByPagina
        /// uses it to pick the copy label.
        /// </summary>
        int _numeropaginas = 0;
        /// <summary>
        /// Number of copies wanted. Each copy is drawn as its own page so it can carry its own
        /// label.
        /// </summary>
        int _numerocopias = 1;
        /// <summary>
        /// First footer text: the exemption message from the document's IVA totals when a rate is
        /// exempt and the type is not ORCAMENTO, otherwise the configured Footer1.
        /// </summary>
        string _footer1 = "";
        string _footer2 = "";

        /// <summary>
        /// When true, the totals box gets an extra band with the total written in words, and
        /// TamanhoTotais reserves height for that band.
        /// </summary>
        bool extenso = true;
        bool _primeira = true;

        /// <summary>
        /// Set by the constructor when the party's earlier balance is a credit. valorCredito then
        /// holds that credit as a positive amount; otherwise it stays 0.
        /// </summary>
        bool creditoCliente = false;
        decimal valorCredito = 0;
        /// <summary>
        /// Set by the constructor when the party owes money that should be printed below the table.
        /// ValorDividaOuCredito checks creditoCliente first, so the credit summary wins if both
        /// flags are set.
        /// </summary>
        bool dividaCliente = false;

        /// <summary>
        /// Vertical cursor in IDraw units. Each section draws at this position and then moves it
        /// down. Header, Tabela and HeaderDocumentosEmAberto reset it to fixed positions.
        /// </summary>
        int _valorInicio = 0;
        /// <summary>
        /// Index of the first document line to draw on the next page. It is nonzero only while a
        /// table has overflowed, which is exactly what ForceRepeat tests.
        /// </summary>
        int _linhainicio = 0;

        /// <summary>
        /// Width of the IVA and retention tables, which start at x 15, so their right edge is at
        /// 95. TabelaTotais places the totals box 10 units to the right of that edge.
        /// </summary>
        int ivaswith = 80;

        /// <summary>
        /// Column positions and widths are set when Tabela lays out the table header, and
        /// TabelaLinha and TabelaTotais read them. Tabela's header step must therefore run before
        /// any document line or total is drawn.
        /// </summary>
        int xReferencia = 0;
        int xDescricao = 0;
        int xQuantidade = 0;
        int xPreco = 0;
        int xIva = 0;
        int xDesconto = 0;
        int xTotal = 0;

        /// <summary>
        /// Tables run from MinX (15) to MinX + MaxX (197). Every border and divider is measured
        /// against these two values.
        /// </summary>
        int MaxX = 182;
        int MinX = 15;

        int WidthReferencia = 0;
        int WidthDescricao = 0;
        int WidthQuantidade = 0;
        int WidthPreco = 0;
        int WidthIva = 0;
        int WidthDesconto = 0;
        int WidthTotal = 0;
        int WidthUnidade = 0;
        int xUnidade = 0;

        public NewDocumento_Print(Documento doc, TipoEmpressao tipoimpressao)
        {
            _doc = doc;

            // Read once per instance, so TamanhoTotais and TabelaTotais agree on whether the band
            // for the total in words exists.
            extenso = MioApplication.SIGE.Params.Documento.PrintExtenso;

            // The credit is only looked up for Factura, FACTURARECIBO and VENDADINHEIRO documents
            // that have a party, and only when the setting asks for it.
            if (MioApplication.SIGE.Params.Documento.ImprimeCreditoCliente && (_doc.TipoDocumentoTipo == TiposDocumento.Factura || _doc.TipoDocumentoTipo == TiposDocumento.FACTURARECIBO || _doc.TipoDocumentoTipo == TiposDocumento.VENDADINHEIRO)
                && _doc.Terceiro != null)
            {
                // The balance before the document date is negated so that a credit becomes a
                // positive number. A previous balance of -30 gives valorCredito 30 and sets
                // creditoCliente; a balance of 0 or more leaves no credit.
                valorCredito = -doc.Terceiro.Conta.GetSaldoAnterior(_doc.Data);

                if (valorCredito > 0)
                    creditoCliente = true;
                else
                    valorCredito = 0;
            }

            // A debt is shown under the same type, party and setting conditions, and only while
            // Total + Saldo is not negative. For example, Total 100 with Saldo 50 later prints 150
            // as the amount still to settle.
            dividaCliente = MioApplication.SIGE.Params.Documento.ImprimeDividaCliente && (_doc.TipoDocumentoTipo == TiposDocumento.Factura || _doc.TipoDocumentoTipo == TiposDocumento.FACTURARECIBO || _doc.TipoDocumentoTipo == TiposDocumento.VENDADINHEIRO)
                && _doc.Terceiro != null && _doc.Total + _doc.Saldo >= 0;
            // Imprime mensagem de Nestas operações o iva é da responsabilidade do cliente
            if (doc.Totais.Iva.HaveIsento() && !(doc.TipoDocumentoTipo == TiposDocumento.ORCAMENTO))
                _footer1 = doc.Totais.Iva.SetMensagem();
            else
                _footer1 = MioApplication.SIGE.Params.Documento.Footer1;

            _footer2 = MioApplication.SIGE.Params.Documento.Footer2;
            _tipoimpressao = tipoimpressao;
            // This flag is fixed here. Tabela then reserves 27 units for the image footer, and
            // Footer3 fetches the image again when it draws.
            ImprimeFooter3 = DocumentoImagem.Get() != null;

            //Valores de Referência de pagamento
            List<DocumentoMultibanco> bp = DocumentoMultibancoList.GetByDocumento(_doc);
            // References already stored for the document come first. Any non-null result,
            // including an empty list, stops new references being generated below.
            if (bp != null)
            {
                _dadosmultibanco = new List<Result>();
                bp.ForEach(j => { _dadosmultibanco.Add(new Result { Ok = true, Dados = j }); });
            }
            if (_dadosmultibanco == null)
            {
                // Reached only when no stored references came back. The result can still be null,
                // for example for a type other than Factura.
                _dadosmultibanco = GetDadosMultibanco(_doc);
            }
        }

        /// <summary>
        /// Creates new references only for a Factura when the Multibanco setting enables it; every
        /// other case returns null, so no reference block is printed. If any entry failed, the
        /// first failure's message is logged. The whole list is still returned, failed entries
        /// included, and ImprimirReferencias later prints the Dados of the first two entries
        /// without checking Ok.
        /// </summary>
        private List<Result> GetDadosMultibanco(Documento _doc)
        {
            if ((_doc.TipoDocumentoTipo == TiposDocumento.Factura && MioApplication.SIGE.Params.Multibanco.MBGeraReferenciaFactura))
            {
                List<Result> r = DocumentoMultibanco.CriaReferencias(_doc);

                if (!r.TrueForAll(p => p.Ok))
                {
                    Applications.MioApplicationBase.Log("Não foi possivel emitir referência! " + r.Find(p => p.Ok == false).Message);
                }

                return r;
            }
            else
                return null;
        }

        /// <summary>
        /// True while a table stopped before its last row. Print(ref e) and PrintPages then keep
        /// the copy number and produce another page. The tax and totals tables leave their amount
        /// cells blank, so amounts appear only on the last page of each copy.
        /// </summary>
        private bool ForceRepeat
        {
            get { return _linhainicio != 0; }
        }

        /// <summary>
        /// Builds a renderer for a payment reference alone. The document is the reference's first
        /// linked document, and the reference becomes the only entry in _dadosmultibanco.
        /// _tipoimpressao keeps its default enum value.
        /// </summary>
        public NewDocumento_Print(MBReferencia referencia)
        {
            if (referencia != null && referencia.Documentos.Count > 0)
            {
                Documento d = referencia.Documentos[0].Documento;
                _doc = d;
            }
            if (referencia != null)
            {
                _dadosmultibanco = new List<Result>();
                _dadosmultibanco.Add(new Result { Ok = true, Dados = referencia });
            }
        }

        /// <summary>
        /// Sets up a PrintDocument whose PrintPage handler draws one page per event, then hands it
        /// to PrintPreview.Run together with the settings.
        /// </summary>
        public void Print(ReportSettings settings)
        {
            if (_doc == null)
                return;

            {
                pd = new PrintDocument();

                pd.PrinterSettings = ReportSettings.GetPrinterSettings(settings);
                if (_doc == null)
                    pd.DocumentName = "SIGE-";
                else
                    pd.DocumentName = "SIGE-" + _doc.Descricao;

                // Copies come from the series when it defines a nonzero count, otherwise from the
                // printer settings. For example, a series with 3 copies yields three pages,
                // labelled by GetNomeByPagina.
                if ((_doc.TipoDocumento != null) && _doc.Serie.GetCopias() != 0)
                    _numerocopias = _doc.Serie.GetCopias();
                else
                    _numerocopias = pd.PrinterSettings.Copies;

                // The printer is told to print once. The copies are produced by the page loop
                // instead, so each copy gets its own label and the Original/Outras filter can
                // apply.
                pd.PrinterSettings.Copies = 1;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.EndPrint += new PrintEventHandler(pd_EndPrint);

                PrintPreview.Run(pd, settings);
            }
        }

        void pd_EndPrint(object sender, PrintEventArgs e)
        {
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Print(ref e);
        }

        /// <summary>
        /// Draws one page per PrintPage event and decides whether another page follows. With 2
        /// copies and no overflow, the first event sets _numeropaginas to 1 and asks for more
        /// pages; the second sets it to 2 and stops. If the table overflows, _linhainicio is
        /// nonzero, the copy number is not advanced, and the next event redraws the same copy
        /// starting from the stored line.
        /// </summary>
        public void Print(ref PrintPageEventArgs e)
        {
            // Every page starts its layout from the top, because HeaderVD and HeaderUser build on
            // the current cursor value.
            _valorInicio = 0;
            // Stops drawing if an event arrives after all copies are finished.
            if (!ForceRepeat && _numeropaginas == _numerocopias)
                return;

            if (!ForceRepeat)
            {
                _numeropaginas++;
            }

            // Applies the copy filter. A copy that is filtered out still ends up as a page, with
            // nothing drawn on it.
            if ((_tipoimpressao == TipoEmpressao.Normal) || (_tipoimpressao == TipoEmpressao.Original && _numeropaginas == 1) || (_tipoimpressao == TipoEmpressao.Outras && _numeropaginas > 1))
            {
                // A new Draw is created for each event because each event supplies its own
                // Graphics.
                p = new Draw(e.Graphics);

                // Maps each type to one of four layouts. The layouts differ in their header and
                // footers; Tabela is shared by all of them.
                switch (_doc.TipoDocumento.Tipo)
                {
                    case TiposDocumento.CONSIGNACAOCLIENTE:
                    case TiposDocumento.ALOJAMENTO_RESERVA:
                    case TiposDocumento.Factura:
                    case TiposDocumento.VENDADINHEIRO:
                    case TiposDocumento.FACTURARECIBO:
                    case TiposDocumento.ALOJAMENTO_PEDIDOCAMA:
                    case TiposDocumento.GUIATRANSPORTE:
                    case TiposDocumento.GUIARECEPCAOFORNECEDOR:
                    case TiposDocumento.ENCOMENDACLIENTE:
                    case TiposDocumento.DOCUMENTOINTERNO:
                    case TiposDocumento.EMTRADA:
                    case TiposDocumento.MARCARECEPCAO:
                    case TiposDocumento.MARCARECEPCAOENTRADA:
                        PrintFactura();
                        break;
                    case TiposDocumento.RESERVAMESA:
                    case TiposDocumento.ENTREGAMATERIAL:
                    case TiposDocumento.CREDITOCONSUMIDOR:
                    case TiposDocumento.ORCAMENTO:
                    case TiposDocumento.NotaCredito:
                    case TiposDocumento.LIQUIDACAOCARTAO:
                    case TiposDocumento.GUIARECEPCAO:
                    case TiposDocumento.OPERACOESDIVERSAS:
                    case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                    case TiposDocumento.PROFORMA:
                    case TiposDocumento.OPERACOESEXTERIOR:
                    case TiposDocumento.FACTURAFINANCEIRA:
                        PrintRecibo();
                        break;
                    case TiposDocumento.FOLHABONIFICACOES:
                    case TiposDocumento.CONTROLOIUC:
                    case TiposDocumento.NotaDebito:
                        PrintTicket();
                        break;
                    case TiposDocumento.RECIBOESTORNO:
                    case TiposDocumento.Recibo:
                    case TiposDocumento.NotaDeCarregamento:
                        p = new Draw(e.Graphics);

                        PrintVendaDinheiro();
                        break;
                    // FACTURAEXPORT is drawn only under a foreign licence; otherwise its page
                    // stays empty.
                    case TiposDocumento.FACTURAEXPORT:
                        if (Licenca.IsEstrangeiro)
                            PrintFactura();
                        break;
                }
            }

            // A continuation page is always requested while lines remain. Otherwise pages continue
            // until the copy count is reached.
            if (ForceRepeat)
                e.HasMorePages = true;
            else
                e.HasMorePages = !(_numeropaginas == _numerocopias);

            // Resetting the counter lets the same instance print again, starting from copy 1.
            if (!e.HasMorePages)
                _numeropaginas = 0;
        }

        /// <summary>
        /// Picks the label for a copy. Every copy of a document already marked SegundaVia is
        /// labelled as a duplicate. Otherwise copy 1 has no label, copies 2 to 4 get the
        /// second-copy, triplicate and quadruplicate labels, and later copies get none.
        /// </summary>
        private string GetNomeByPagina(int _numeropaginas)
        {
            if (_doc.SegundaVia)
                return MioResources.Duplicado;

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

        /// <summary>
        /// Draws the configured image footer only when ImprimeFooter3 was set in the constructor.
        /// </summary>
        private void Footer3()
        {
            if (ImprimeFooter3)
            {
                DocumentoImagem imagem = DocumentoImagem.Get();

                Footer3(imagem.Texto, imagem.Imagem);
            }
        }

        /// <summary>
        /// Header for the open-documents page. The company logo sits at the left, the client's
        /// name, code and NIF at x 100, and the company name and details at x 42. It sets
        /// _valorInicio to 15 and leaves it just below the company name; DocumentosEmAberto then
        /// moves it down by 30.
        /// </summary>
        private void HeaderDocumentosEmAberto()
        {
            Business.Config.Escola empresa = Business.Config.Escola.Get(_doc.Entidade);
            int x = 15;

            _valorInicio = 15;

            p.Bitmap(x, _valorInicio, 25, 25, empresa.GetImagem());

            p.FontSet(8, FontStyle.Bold);
            p.TextVC(100, _valorInicio + 1, 20, 4, MioResources.Cliente + ": ");
            p.TextVC(100, _valorInicio + (4 + 1), 20, 4, MioResources.Codigo + ": ");
            p.TextVC(100, _valorInicio + (8 + 1), 20, 4, MioResources.NIF + ": ");

            p.FontSet(8, FontStyle.Regular);
            p.Text(115, _valorInicio + 1, 85, 4, _doc.Nome);

            // The code shows the party's code when the document references a party, otherwise the
            // user's process number. With neither, the value is left blank.
            if (_doc.refTerceiro != 0)
                p.TextVC(115, _valorInicio + (4 + 1), 60, 4, _doc.Terceiro.Codigo);
            else if (_doc.refUtilizador != 0)
                p.TextVC(115, _valorInicio + (4 + 1), 60, 4, _doc.Utilizador.Processo.ToString());
            p.TextVC(115, _valorInicio + (8 + 1), 60, 4, Validacao.GetNIF(_doc.NIF));

            p.FontSet(8, FontStyle.Bold);
            //Calcular o ponto de paragem(85) da tabela com base no Nome da Escola
            int tablew = 85;
            int addh = 5;
            // Each pass where TestMeasure returns true adds 85 to the tested width and 5 to the
            // box height. A name that needs about two widths therefore gets a 10-unit box, while
            // the text itself is still drawn 85 wide.
            while (p.TestMeasure(tablew, empresa.Nome))
            {
                tablew += 85;
                addh += 5;
            }
            p.Text(42, _valorInicio + 1, 85, addh, empresa.Nome);
            // Company details start right under the name, however many lines the name took.
            _valorInicio += addh;

            p.FontSet(8, FontStyle.Regular);

            string capital = "";
            if (!string.IsNullOrEmpty(empresa.CapitalSocial))
                capital = MioResources.CapitalSocial + ": " + empresa.CapitalSocial;

            p.Text(42, _valorInicio, 67, 27, empresa.MoradaFacturacao + "\r\n" +
                MioResources.NIF + ": " + empresa.NIF + "\r\n" +
                capital + "\r\n" +
                MioResources.Tel_ + " " + empresa.Telefone + "   Fax: " + empresa.Fax + "\r\n" +
                MioResources.Web + ": " + empresa.Web + "\r\n" +
                MioResources.Email + ": " + empresa.Email);
        }

        /// <summary>
        /// Adds a PDF page listing the party's open documents. It runs only for a Factura, with the
        /// setting on, with a party, and with at least one open document. The columns are date (19
        /// wide), description, and amount still to pay (22 wide), with rows 5 units apart.
        /// </summary>
        private void DocumentosEmAberto(ref PdfDocument document)
        {
            if (!MioApplication.SIGE.Params.Documento.FaturaDocumentosEmAberto)
                return;

            if (_doc.TipoDocumento.Tipo != TiposDocumento.Factura)
                return;

            if (_doc.Terceiro == null)
                return;

            if (_doc.Terceiro.DocumentosEmAberto.Count == 0)
                return;

            // The new page is appended after whatever pages the document already has.
            PdfPage ppage = document.AddPage();
            ppage.Orientation = PdfSharp.PageOrientation.Portrait;
            XGraphics graph = XGraphics.FromPdfPage(ppage);
            // The shared p now points at the new page, so anything drawn afterwards goes there.
            p = new QuabeLor.Print.PDFDraw(graph, true);

            HeaderDocumentosEmAberto();

            _valorInicio += 30;

            p.FontSet(8, FontStyle.Bold);

            p.TextVC(MinX, _valorInicio, 50, 4, MioResources.Documentosemaberto);

            _valorInicio += 4;

            int tabletitle = 6;
            int px_tablepos = _valorInicio;
            p.Fill(new SolidBrush(Color.Silver), MinX, _valorInicio, MaxX, tabletitle);

            _valorInicio += 1;

            int type = MioApplication.SIGE.Params.Documento.A4TotalsWidth;

            p.FontSet(8, FontStyle.Bold);

            // With MinX 15 and MaxX 182 this gives w3 = 141, x2 = 34 and x3 = 175.
            int w1 = 19,
                w2 = 22,
                w3 = MaxX - w1 - w2,
                x1 = MinX,
                x2 = x1 + w1,
                x3 = x2 + w3;

            p.TextCVC(x1, _valorInicio, w1, 4, MioResources.Data, false);
            p.TextCVC(x2, _valorInicio, w3, 4, MioResources.Descricao, false);
            p.TextCVC(x3, _valorInicio, w2, 4, MioResources.Valor, false);

            _valorInicio += 6;

            int pmax,
                pos = tabletitle + 2,
                ida = 0;

            // Here the usable height is 245 instead of Tabela's 190. For example, totals of 16
            // give pmax 229, and rows are drawn while 194 > pos.
            int minsize = 245;

            pmax = minsize - TamanhoTotais(_doc) - ida;

            // Rows start at the shared _linhainicio. An overflow stores the stopping index there,
            // in the same field Tabela uses for its own continuation.
            for (int i = _linhainicio; i < _doc.Terceiro.DocumentosEmAberto.Count; i++)
            {
                if (pmax - 35 > pos)
                {
                    p.FontSet(7, FontStyle.Regular);

                    p.TextVC(x2, _valorInicio, w3, 4, _doc.Terceiro.DocumentosEmAberto[i].Descricao);
                    p.TextVC(x1, _valorInicio, w1, 4, _doc.Terceiro.DocumentosEmAberto[i].Data.ToString());
                    p.TextRVC(x3, _valorInicio, w2, 4, p.MoneyStr(_doc.Terceiro.DocumentosEmAberto[i].GetPorPagar(), GetMoneySymbol()));

                    // Each row moves the cursor down 5 but adds only 4 to the fit counter pos.
                    int ndepois = 4;

                    _valorInicio += ndepois + 1;
                    pos += ndepois;
                    _linhainicio = 0;
                }
                else
                {
                    _linhainicio = i;
                    break;
                }
            }
            // Column dividers and borders span the full reserved height, pmax + 1, however many
            // rows were drawn.
            pmax += 1;
            p.Line(x2 - 1, px_tablepos, 0, pmax);
            p.Line(x3 - 1, px_tablepos, 0, pmax);
            p.Line(MinX, px_tablepos, 0, pmax);
            p.Line(MaxX + MinX, px_tablepos, 0, pmax);

            p.Line(MinX, px_tablepos, MaxX, 0);
            p.Line(MinX, px_tablepos + tabletitle, MaxX, 0);

            p.Line(MinX, px_tablepos + pmax, MaxX, 0);
        }

        /// <summary>
        /// Full invoice layout: a header with the recipient box, the line table with totals, an
        /// optional credit or debt summary, three footers and the payment references. It then marks
        /// the document printed.
        /// </summary>
        void PrintFactura()
        {
            Header();

            Tabela();

            if (dividaCliente || creditoCliente)
                ValorDividaOuCredito();

            Footer1(_footer1);
            Footer2(_footer2);
            Footer3();

            if (_dadosmultibanco != null)
            {
                ImprimirReferencias();
            }

            // MarkPrinted runs while pages are still being drawn. GetNomeByPagina therefore sees
            // SegundaVia set for every later copy in the same job.
            MarkPrinted(_doc);
        }

        /// <summary>
        /// Receipt layout: HeaderVD when the document has a party, HeaderUser otherwise. It has no
        /// credit or debt summary and does not call MarkPrinted itself.
        /// </summary>
        void PrintVendaDinheiro()
        {
            if (_doc.Terceiro != null)
                HeaderVD();
            else
                HeaderUser();

            Tabela();
            Footer1(_footer1);
            Footer2(_footer2);
            Footer3();

            if (_dadosmultibanco != null)
            {
                ImprimirReferencias();
            }
        }
        /// <summary>
        /// Smallest layout: user header, table and the two text footers, with no image footer and
        /// no references.
        /// </summary>
        void PrintTicket()
        {
            HeaderUser();
            Tabela();
            Footer1(_footer1);
            Footer2(_footer2);
        }
        /// <summary>
        /// Same as PrintFactura, minus the credit or debt summary and the MarkPrinted call.
        /// </summary>
        void PrintRecibo()
        {
            Header();

            Tabela();

            Footer1(_footer1);
            Footer2(_footer2);
            Footer3();

            if (_dadosmultibanco != null)
            {
                ImprimirReferencias();
            }
        }

        #region Cabeçaho

        /// <summary>
        /// Main A4 header. When a QR code can be printed, the ATCUD line and QR image sit at the
        /// top right, and the title, date and copy label move to x 95 beside them; otherwise those
        /// three sit at x 125. Company logo and details go at the left. Below them come the client
        /// code, NIF, due date, warehouse and notes, and for most types a recipient box at (97,
        /// 50).
        /// </summary>
        void Header()
        {
            Business.Config.Escola empresa = Business.Config.Escola.Get(_doc.Entidade);
            bool isdemodoc = false;

            int x = 15;
            _valorInicio = 15;
            p.FontSet(9, FontStyle.Bold);

            // QRCode.CanPrintQRCode is called again for each row below, so all of them follow the
            // same branch.
            if (QRCode.CanPrintQRCode(_doc))
            {
                // The ATCUD text is the series validation code, or "0" when that code is empty,
                // followed by "-" and the document number. Code ABCD with number 12 prints "ATCUD:
                // ABCD-12".
                p.TextRVC(212 - x - 60, _valorInicio, 60, 4, "ATCUD: " + (string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) ? "0" : _doc.Serie.CodigoValidacao) + "-" + _doc.Num.ToString());
                // The QR image is 30 by 30 at x 167 (212 - 15 - 30), directly under the ATCUD
                // text.
                p.Bitmap(212 - x - 30, _valorInicio + 4, 30, 30, QRCode.GerarQRCode(_doc, pd));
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

            // Without a QR code, the ATCUD text goes lower, at y + 26. It is printed only when the
            // series has a validation code that differs from the underscore string.
            if (!QRCode.CanPrintQRCode(_doc) && !string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) && _doc.Serie.CodigoValidacao != "________")
                p.TextRVC(125, _valorInicio + 26, 70, 4, "ATCUD: " + (string.IsNullOrEmpty(_doc.Serie.CodigoValidacao) ? "0" : _doc.Serie.CodigoValidacao) + "-" + _doc.Num.ToString());

            p.Bitmap(x, _valorInicio, 25, 25, empresa.GetImagem());
            // Demo series get a training notice above the header and fixed sample company details
            // in place of the real ones.
            if (_doc.Serie != null && _doc.Serie.Demo == true)
                isdemodoc = true;
            if (isdemodoc)
                p.TextRVC(105, _valorInicio - 7, 80, 5, MioResources.DocumentoEmitidoparafinsdeFormacao);
            // Transport and supplier-receipt guides that have an entry detail also show the source
            // document's type and number above the title.
            if ((_doc.TipoDocumentoTipo == TiposDocumento.GUIATRANSPORTE || _doc.TipoDocumentoTipo == TiposDocumento.GUIARECEPCAOFORNECEDOR) &&
                _doc.EntradaProdutoDetalhe != null)
            {
                p.TextRVC(125, _valorInicio - 6, 70, 5, _doc.EntradaProdutoDetalhe.TipoDocumentoNome + ": " + _doc.EntradaProdutoDetalhe.NumDocumento);
            }

            // 50 is the top of the recipient box. The line table always starts at y + 35 = 85.
            int y = 50;
            p.FontSet(8, FontStyle.Bold);

            //Calcular o ponto de paragem(67) da tabela com base no Nome da Escola
            int tablew = 67;
            int addh = 5;
            // The company name box grows 5 for each extra 67 of width the name needs, and the
            // details are drawn below it.
            while (p.TestMeasure(tablew, empresa.Nome))
            {
                tablew += 67;
                addh += 5;
            }
            p.Text(42, _valorInicio + 1, 67, addh, empresa.Nome);
            _valorInicio += addh;

            p.FontSet(8, FontStyle.Regular);

            if (isdemodoc)
            {
                p.Text(40, _valorInicio, 67, 27, "Rua do Exemplo, Lote 1\r\n0000-000 CIDADE\r\nNIF: N. Contrib. 000000000\r\nCapital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string capital = "";
                if (!string.IsNullOrEmpty(empresa.CapitalSocial))
                    capital = MioResources.CapitalSocial + ": " + empresa.CapitalSocial;
                p.Text(42, _valorInicio, 67, 27, empresa.MoradaFacturacao + "\r\n" +
                    MioResources.NIF + ": " + empresa.NIF + "\r\n" +
                    capital + "\r\n" +
                    MioResources.Web + ": " + empresa.Web + "\r\n" +
                    MioResources.Email + ": " + empresa.Email);
            }

            // Skips past the fixed 27-unit details block plus a 3-unit gap to reach the client
            // rows.
            _valorInicio += 28;
            _valorInicio += 2;

            p.FontSet(8, FontStyle.Bold);
            p.TextVC(x, _valorInicio, 20, 4, MioResources.Codigo + ": ");
            p.FontSet(8, FontStyle.Regular);
            // The client code is the party's code, else the user's process number, else nothing.
            if (_doc.refTerceiro != 0)
                p.TextVC(36, _valorInicio, 60, 4, _doc.Terceiro.Codigo);
            else if (_doc.refUtilizador != 0)
                p.TextVC(36, _valorInicio, 60, 4, _doc.Utilizador.Processo.ToString());

            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(x, _valorInicio, 20, 4, MioResources.NIF + ": ");
            p.FontSet(8, FontStyle.Regular);
            p.TextVC(36, _valorInicio, 60, 4, Validacao.GetNIF(_doc.NIF));

            // The due-date row is skipped entirely for GUIATRANSPORTE and EMTRADA. Its label is
            // left out for ORCAMENTO and OPERACOESDIVERSAS, and the date is filled in only for
            // Factura.
            if (_doc.TipoDocumentoTipo != TiposDocumento.GUIATRANSPORTE && _doc.TipoDocumentoTipo != TiposDocumento.EMTRADA)
            {
                _valorInicio += 4;
                p.FontSet(8, FontStyle.Bold);
                if (_doc.TipoDocumento.Tipo != TiposDocumento.ORCAMENTO && _doc.TipoDocumento.Tipo != TiposDocumento.OPERACOESDIVERSAS)
                    p.TextVC(x, _valorInicio, 20, 4, MioResources.Vencimento + ": ");
                p.FontSet(8, FontStyle.Regular);
                if (_doc.TipoDocumento.Tipo == TiposDocumento.Factura)
                    p.TextVC(36, _valorInicio, 60, 4, p.DateStr(_doc.DataVencimento));
            }

            // Guides and entries print the warehouse name, or leave it empty when the lookup finds
            // nothing.
            if (_doc.TipoDocumentoTipo == TiposDocumento.GUIATRANSPORTE || _doc.TipoDocumentoTipo == TiposDocumento.GUIARECEPCAOFORNECEDOR || _doc.TipoDocumentoTipo == TiposDocumento.EMTRADA)
            {
                _valorInicio += 4;
                p.FontSet(8, FontStyle.Bold);
                p.TextVC(x, _valorInicio, 20, 4, MioResources.Armazem + ":");
                p.FontSet(8, FontStyle.Regular);

                Armazem armazem = Armazem.GetByID(_doc.refArmazem);

                p.TextVC(36, _valorInicio, 60, 4, armazem == null ? "" : armazem.Nome);
            }

            _valorInicio += 8;
            p.FontSet(8, FontStyle.Bold);

            p.TextVC(x, _valorInicio, 22, 4, MioResources.Observacoes + ": ");
            p.FontSet(8, FontStyle.Regular);
            tablew = 60;
            addh = 5;

            // A null Obs is replaced with an empty string on the document itself before it is
            // measured.
            if (_doc.Obs == null)
                _doc.Obs = "";
            while (p.TestMeasure(tablew, _doc.Obs))
            {
                tablew += 60;
                addh += 5;
            }
            if (addh > 12)
                addh = 12;

            p.Text(36, _valorInicio, 60, 14, _doc.Obs);

            // The cursor is reset to 85 however far the client rows went.
            _valorInicio = y + 35;

            // normal decides whether the recipient box and its name are drawn. It becomes false
            // for VENDADINHEIRO, LIQUIDACAOCARTAO, FACTURAFINANCEIRA and ENTREGAMATERIAL, and for
            // a NotaCredito that reverses a VENDADINHEIRO. For VENDADINHEIRO with
            // TicketImprimeNome on, the loop breaks on its first pass before any type match, so
            // normal stays true and the box is drawn.
            TiposDocumento[] tiposimpore = { TiposDocumento.VENDADINHEIRO, TiposDocumento.LIQUIDACAOCARTAO, TiposDocumento.FACTURAFINANCEIRA, TiposDocumento.ENTREGAMATERIAL };
            bool normal = true;
            foreach (TiposDocumento i in tiposimpore)
            {
                if (_doc.TipoDocumento.Tipo == TiposDocumento.NotaCredito && _doc.refDocumentoExtorno > 0 && Documento.GetByID(Sige3AppBase.Database, _doc.refDocumentoExtorno).TipoDocumento.Tipo == TiposDocumento.VENDADINHEIRO)
                {
                    normal = false;
                    break;
                }
                if (_doc.TipoDocumento.Tipo == TiposDocumento.VENDADINHEIRO && MioApplication.SIGE.Gestor.Params.TicketImprimeNome)
                {
                    break;
                }

                if (_doc.TipoDocumento.Tipo == i)
                    normal = false;
            }
            if (normal)
                p.Rectangle(97, 50, 100, 30);

            p.FontSet(7, FontStyle.Regular);

            // On certified installations, y 81 just above the table shows the delivery text for
            // billing types other than ORCAMENTO, FACTURARECIBO, NotaCredito and PROFORMA.
            // Non-billing types get the "not an invoice" notice there instead.
            if (QuabeLor.Business.Documentos.ConfigDocs.IsCertificado)
            {

                if (DocFacturacao())
                {
                    if (_doc.TipoDocumento.Tipo != TiposDocumento.ORCAMENTO && _doc.TipoDocumento.Tipo != TiposDocumento.FACTURARECIBO && _doc.TipoDocumento.Tipo != TiposDocumento.NotaCredito && _doc.TipoDocumento.Tipo != TiposDocumento.PROFORMA)
                        p.TextVC(x, 81, MaxX, 4, MioApplication.SIGE.Params.Documento.TextoEntrega);
                }
                else
                    p.TextVC(x, 81, MaxX, 4, MioResources.Estedocumentonãoservedefactura);
            }
            tablew = 85;
            addh = 7;
            y += 2;
            p.FontSet(9, FontStyle.Bold);
            // The name block starts 7 high (greeting plus name) and grows by 7 for each extra 85
            // of width the name needs.
            while (p.TestMeasure(tablew, _doc.Nome))
            {
                tablew += 85;
                addh += 7;
            }
            if (normal)
                p.Text(100, y, 85, addh, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" +
                _doc.Nome);

            p.FontSet(9, FontStyle.Regular);
            // The address starts one unit below the name block and gets whatever remains of the
            // 33-unit box.
            addh++;
            // For guides and entries the address area shows the party's name and address, and it
            // is drawn even when normal is false.
            if (_doc.TipoDocumentoTipo == TiposDocumento.GUIATRANSPORTE || _doc.TipoDocumentoTipo == TiposDocumento.GUIARECEPCAOFORNECEDOR || _doc.TipoDocumentoTipo == TiposDocumento.EMTRADA)
            {
                p.Text(100, y + addh, 85, 33 - addh, (_doc.Terceiro == null ? "" : _doc.Terceiro.Nome)
                + "\r\n" +
                (_doc.Terceiro == null ? "" : _doc.Terceiro.Morada)
                );
            }
            else
            {
                if (normal)
                    p.Text(100, y + addh, 85, 33 - addh, _doc.Morada);
            }
        }

        /// <summary>
        /// Says whether the type counts as a billing document. It drives the certification line in
        /// Tabela and the notice in Header. ORCAMENTO counts only when the licence region is not
        /// Angola.
        /// </summary>
        bool DocFacturacao()
        {
            if (_doc.TipoDocumentoTipo == TiposDocumento.ORCAMENTO)
            {
                return (Licenca.Regiao != RegiaoTipos.ANGOLA);
            }

            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.FOLHABONIFICACOES:
                case TiposDocumento.RECIBOESTORNO:
                case TiposDocumento.Recibo:
                case TiposDocumento.Factura:
                case TiposDocumento.VENDADINHEIRO:
                case TiposDocumento.CONTROLOIUC:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FACTURARECIBO:
                case TiposDocumento.NotaDebito:
                case TiposDocumento.PROFORMA:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Header for party documents in the receipt layout. It builds on the current _valorInicio,
        /// which is 0 at page start, so the recipient box lands at a fixed place. With a one-line
        /// company name the cursor goes 7, 12, 40, 74, and the box spans y 39 to 74.
        /// </summary>
        void HeaderVD()
        {
            Business.Config.Escola empresa = Business.Config.Escola.Get(_doc.Entidade);

            _valorInicio += 7;
            p.Bitmap(10, _valorInicio, 25, 26, empresa.GetImagem());
            p.FontSet(9, FontStyle.Bold);

            bool isdemodoc = false;
            if (_doc.Serie != null)
            {
                if (_doc.Serie.Demo == true)
                    isdemodoc = true;
            }

            if (isdemodoc)
                p.TextRVC(105, _valorInicio - 7, 80, 5, MioResources.DocumentoEmitidoparafinsdeFormação);

            p.TextRVC(115, _valorInicio, 70, 5, _doc.TipoDocumento.Nome + ": " + _doc.InvoiceNoToPrint);
            p.TextRVC(115, _valorInicio + 10, 70, 4, MioResources.Emissao + ": " + p.DateStr(_doc.Data));
            p.TextRVC(115, _valorInicio + 20, 70, 5, GetNomeByPagina(_numeropaginas));

            // The second-copy text sits at y + 15, between the date and the copy label.
            if (_doc.SegundaVia)
                p.TextRVC(115, _valorInicio + 15, 70, 5, MioResources.Segunda_Via);

            p.FontSet(8, FontStyle.Bold);
            int width = 90;
            int height = 5;
            while (p.TestMeasure(width, empresa.Nome))
            {
                width += 90;
                height += 5;
            }
            p.Text(40, _valorInicio, 90, height, empresa.Nome);
            _valorInicio += height;

            p.FontSet(9, FontStyle.Regular);

            if (isdemodoc)
            {
                p.Text(40, _valorInicio, 77, 25, "Rua do Exemplo, Lote 1\r\n0000-000 CIDADE\r\nNIF: N. Contrib. 000000000\r\nCapital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string capital = "";
                if (!string.IsNullOrEmpty(empresa.CapitalSocial))
                    capital = MioResources.CapitalSocial + ": " + empresa.CapitalSocial;
                p.Text(40, _valorInicio, 77, 25, empresa.MoradaFacturacao + "\r\n" + MioResources.NIF + ": " + empresa.NIF + "\r\n" +
                    capital + "\r\n" + MioResources.Tel_ + " " + empresa.Telefone + "   Fax: " + empresa.Fax + "\r\n" + MioResources.Web +
                    ": " + empresa.Web + "\r\n" + MioResources.Email + ": " + empresa.Email);
            }

            _valorInicio += 28;
            p.FontSet(8, FontStyle.Regular);
            // Moves the cursor to the recipient box's bottom edge; the rectangle and its text are
            // placed upward from there.
            _valorInicio += 34;
            p.Rectangle(107, _valorInicio - 35, 78, 35);

            width = 74;
            height = 7;
            p.FontSet(9, FontStyle.Bold);
            // The name block grows by 7 for each extra 78 of width the party name needs, and the
            // address takes what is left of the box.
            while (p.TestMeasure(width, _doc.Nome))
            {
                width += 78;
                height += 7;
            }
            p.Text(109, _valorInicio - 33, 75, height, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" +
                _doc.Nome);

            p.FontSet(9, FontStyle.Regular);
            height++;
            p.Text(109, _valorInicio - 33 + height, 75, 30 - height, _doc.Morada);

            // The NIF text always lands at _valorInicio - 5, because height cancels out in -35 +
            // height + (30 - height). In the example above that is y 69.
            p.Text(109, _valorInicio - 35 + height + (30 - height), 75, 4, "Nº Contribuinte: " + Validacao.GetNIF(_doc.NIF));
        }
        /// <summary>
        /// Like HeaderVD, but for user documents. It prints code or process number, NIF, due date
        /// and notes under the company block. The recipient box is filled from the linked user
        /// (name and full address), or else from the document's name and address; with neither, the
        /// box stays empty.
        /// </summary>
        void HeaderUser()
        {
            Business.Config.Escola empresa = Business.Config.Escola.Get(_doc.Entidade);

            _valorInicio += 7;
            p.Bitmap(10, _valorInicio, 25, 26, empresa.GetImagem());
            p.FontSet(9, FontStyle.Bold);

            bool isdemodoc = false;
            if (_doc.Serie != null)
            {
                if (_doc.Serie.Demo == true)
                    isdemodoc = true;
            }

            if (isdemodoc)
                p.TextRVC(105, _valorInicio - 7, 80, 5, "Documento emitido para fins de Formação");

            p.TextRVC(115, _valorInicio, 70, 5, _doc.TipoDocumento.Nome + ": " + _doc.InvoiceNoToPrint);
            p.TextRVC(115, _valorInicio + 5, 70, 4, "Emissão: " + p.DateStr(_doc.Data));
            p.TextRVC(115, _valorInicio + 10, 70, 5, GetNomeByPagina(_numeropaginas));

            p.FontSet(8, FontStyle.Bold);
            int width = 90;
            int height = 5;
            while (p.TestMeasure(width, empresa.Nome))
            {
                width += 90;
                height += 5;
            }
            p.Text(40, _valorInicio, 90, height, empresa.Nome);
            _valorInicio += height;

            p.FontSet(9, FontStyle.Regular);

            if (isdemodoc)
            {
                p.Text(40, _valorInicio, 77, 25, "Rua do Exemplo, Lote 1\r\n0000-000 CIDADE\r\nNIF: N. Contrib. 000000000\r\nCapital Social: Capital Social. 50.000€\r\n");
            }
            else
            {
                string capital = "";
                if (!string.IsNullOrEmpty(empresa.CapitalSocial))
                    capital = MioResources.CapitalSocial + ": " + empresa.CapitalSocial;

                p.Text(40, _valorInicio, 77, 25, empresa.MoradaFacturacao + "\r\n" + MioResources.NIF + ": " + empresa.NIF + "\r\n" +
                    capital + "\r\n" + MioResources.Tel_ + " " + empresa.Telefone + "   Fax: " + empresa.Fax + "\r\n" + MioResources.Web +
                    ": " + empresa.Web + "\r\n" + MioResources.Email + ": " + empresa.Email);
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
            p.TextVC(35, _valorInicio, 55, 4, Validacao.GetNIF(_doc.NIF));

            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            if (_doc.TipoDocumento.Tipo != TiposDocumento.ORCAMENTO)
                p.TextVC(17, _valorInicio, 50, 4, MioResources.Vencimento + ": ");
            if (_doc.TipoDocumento.Tipo == TiposDocumento.Factura)
                p.TextVC(35, _valorInicio, 50, 5, p.DateStr(_doc.DataVencimento));

            _valorInicio += 4;
            p.FontSet(8, FontStyle.Bold);
            p.TextVC(17, _valorInicio, 37, 4, MioResources.Observacoes + ": ");
            p.FontSet(8, FontStyle.Regular);
            width = 50;
            height = 4;
            // The notes box grows by 4 for each extra 50 of width and is capped at 12, which is
            // three rows.
            while (p.TestMeasure(width, _doc.Obs))
            {
                width += 50;
                height += 4;
            }
            if (height > 12)
                height = 12;
            p.Text(37, _valorInicio, 50, height, _doc.Obs);

            // The recipient box's bottom edge is 24 units below the notes row.
            _valorInicio += 20;
            _valorInicio += 4;
            p.Rectangle(107, _valorInicio - 35, 78, 35);

            width = 78;
            height = 7;
            p.FontSet(9, FontStyle.Bold);
            // The linked user takes precedence over the document's own name and address.
            if (_doc.Utilizador != null)
            {
                while (p.TestMeasure(width, _doc.Utilizador.Nome))
                {
                    width += 78;
                    height += 7;
                }

                p.Text(109, _valorInicio - 33, 75, height, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" +
                _doc.Utilizador.Nome);

                p.FontSet(9, FontStyle.Regular);
                height++;
                p.Text(109, _valorInicio - 33 + height, 75, 30 - height, _doc.Utilizador.GetMoradaCompleta());
            }
            else if (!string.IsNullOrEmpty(_doc.Nome))
            {
                while (p.TestMeasure(width, _doc.Nome))
                {
                    width += 78;
                    height += 7;
                }

                p.Text(109, _valorInicio - 33, 75, height, MioApplication.SIGE.Params.Documento.Tratamento + "\r\n" +
                _doc.Nome);

                p.FontSet(9, FontStyle.Regular);
                height++;
                p.Text(109, _valorInicio - 33 + height, 75, 30 - height, _doc.Morada);
            }
        }

        #endregion

        #region Footer

        /// <summary>
        /// Prints the operator's process number just above a separator line, then centres the
        /// message under it. With no message, only the operator and the separator are drawn.
        /// </summary>
        void Footer1(string BottomMsg)
        {
            _valorInicio += 2;
            if (_doc.Operador != null && _doc.Operador.Utilizador != null)
            {
                p.FontSet(7, FontStyle.Bold);
                p.DrawString1(MioResources.Operador_a + ": " + _doc.Operador.Utilizador.Processo.ToString(), 15, (_valorInicio - 2), 100, 7);
            }
            // The separator sits 3 below where the footer started; the operator text is drawn at
            // the footer's starting y.
            _valorInicio += 1;
            p.Line(15, _valorInicio, 180, 0);

            if (BottomMsg == "") return;
            p.FontSet(7);
            _valorInicio += 1;
            if (!string.IsNullOrEmpty(BottomMsg))
                p.TextCVC(12, _valorInicio, 185, 5, BottomMsg);
        }
        void Footer2(string BottomMsg)
        {
            if (BottomMsg == "") return;
            _valorInicio += 4;
            p.FontSet(7);

            // Manual documents first get their manual description, which pushes the message down
            // by 4.
            if (_doc.IsManual())
            {
                p.TextCVC(12, _valorInicio, 185, 5, _doc.GetDescricaoManual());
                _valorInicio += 4;
            }

            p.TextCVC(12, _valorInicio, 185, 5, BottomMsg);
        }
        /// <summary>
        /// Image footer, centred across the table width and 27 high. The cursor advances 4 + 23 =
        /// 27 in total, matching the 27 units Tabela subtracts when ImprimeFooter3 is set.
        /// </summary>
        void Footer3(string texto, Image imagem)
        {
            _valorInicio += 4;
            int height = 27;
            p.Bitmap(17, _valorInicio, MaxX, height, imagem, Business.Relatorios.Enums.Alinhamento.Center);
            _valorInicio += 23;
        }
        public bool ImprimeFooter3 { get; set; }

        #endregion

        #region Tabela

        /// <summary>
        /// Draws the line table from y 85 using one of two column layouts. It draws as many lines
        /// as fit into a height computed from the space left for everything below the table, and
        /// records in _linhainicio where it stopped. Below the table it then draws the
        /// certification text, the tax tables, the totals, the payment modes, and the signature or
        /// cancelled stamp.
        /// </summary>
        void Tabela()
        {
            // The table always starts at 85, whatever the header left in the cursor.
            _valorInicio = 85;

            int tabletitle = 6;
            int px_tablepos = _valorInicio;
            p.Fill(new SolidBrush(Color.Silver), MinX, _valorInicio, MaxX, tabletitle);
            _valorInicio += 1;

            int type = MioApplication.SIGE.Params.Documento.A4TotalsWidth;

            p.FontSet(8, FontStyle.Bold);

            // Two-column layout (description and value) for receipt-like types. Total is 25 wide
            // and description 157. After the 1-unit inset, description is at x 16 and 155 wide,
            // and value is at x 173 and 23 wide.
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.RESERVAMESA:
                case TiposDocumento.ENTREGAMATERIAL:
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.ORCAMENTO:
                case TiposDocumento.LIQUIDACAOCARTAO:
                case TiposDocumento.GUIARECEPCAO:
                case TiposDocumento.OPERACOESDIVERSAS:
                case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                case TiposDocumento.PROFORMA:
                case TiposDocumento.FACTURAFINANCEIRA:
                    WidthTotal = 25;
                    WidthDescricao = MaxX - WidthTotal;

                    xDescricao = MinX;
                    xTotal = xDescricao + WidthDescricao;

                    xDescricao += 1;
                    xTotal += 1;

                    WidthDescricao -= 2;
                    WidthTotal -= 2;

                    p.TextCVC(xDescricao, _valorInicio, WidthDescricao, 4, MioResources.Descricao, false);
                    p.TextCVC(xTotal, _valorInicio, WidthTotal, 4, MioResources.Valor, false);
                    break;
                // Full layout. With IVA on, the description width starts at 182-19-10-22-12-15-12
                // = 92, then loses 15 and 12 again to become 65. That gives columns at reference
                // 15, description 34, quantity 99, unit 109, price 123, IVA 145, discount 157 and
                // total 172.
                default:
                    WidthTotal = 12;
                    WidthReferencia = 19;
                    WidthQuantidade = 10;
                    WidthPreco = 22;
                    if (ConfigDocs.TemIva)
                        WidthIva = 12;
                    else
                        WidthIva = 0;
                    WidthDesconto = 15;
                    WidthDescricao = MaxX -
                        WidthReferencia - WidthQuantidade - WidthPreco - WidthTotal - WidthDesconto - WidthIva;

                    // Guides give 14 more of the description width to the unit column.
                    if (_doc.TipoDocumentoTipo == TiposDocumento.GUIATRANSPORTE)
                    {
                        WidthDescricao -= 14;
                    }
                    xReferencia = MinX;
                    xDescricao = xReferencia + WidthReferencia;

                    WidthDescricao = WidthDescricao - WidthDesconto - WidthTotal;

                    xQuantidade = xDescricao + WidthDescricao;
                    xUnidade = xQuantidade + WidthQuantidade;
                    // The 14-wide unit column is always reserved between quantity and price, but
                    // its header and divider appear only for GUIATRANSPORTE.
                    WidthUnidade = 14;
                    xPreco = xUnidade + WidthUnidade;
                    xIva = xPreco + WidthPreco;
                    xDesconto = xIva + WidthIva;
                    xTotal = xDesconto + WidthDesconto;

                    // Text is inset 1 from each divider and made 2 narrower than its column. The
                    // IVA column keeps its full width, and the unit column gets no inset.
                    xReferencia += 1;
                    xDescricao += 1;
                    xQuantidade += 1;
                    xPreco += 1;
                    if (ConfigDocs.TemIva)
                        xIva += 1;
                    xDesconto += 1;
                    xTotal += 1;

                    WidthReferencia -= 2;
                    WidthDescricao -= 2;
                    WidthQuantidade -= 2;
                    WidthPreco -= 2;
                    WidthDesconto -= 2;
                    WidthTotal -= 2;

                    p.TextCVC(xReferencia, _valorInicio, WidthReferencia, 4, MioResources.Referencia, false);
                    p.TextCVC(xDescricao, _valorInicio, WidthDescricao, 4, MioResources.Descricao, false);
                    p.TextCVC(xQuantidade, _valorInicio, WidthQuantidade, 4, MioResources.Qtd_, false);

                    if (_doc.TipoDocumento.Tipo == TiposDocumento.GUIATRANSPORTE)
                    {
                        p.TextCVC(xUnidade, _valorInicio, WidthUnidade, 4, MioResources.Unidade, false);
                    }

                    // When the series is the one configured to print without IVA, the price header
                    // gets the without-tax suffix, and TabelaLinha prints prices and totals
                    // without IVA.
                    if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null && MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                        p.TextCVC(xPreco, _valorInicio, WidthPreco, 4, MioResources.Preco + " " + (Licenca.Regiao == RegiaoTipos.ANGOLA ? MioResources.STaxa : MioResources.s_IVA), false);
                    else
                        p.TextCVC(xPreco, _valorInicio, WidthPreco, 4, MioResources.Preco, false);

                    if (ConfigDocs.TemIva)
                        p.TextCVC(xIva, _valorInicio, WidthIva, 4, Licenca.Regiao == RegiaoTipos.ANGOLA ? MioResources.Taxa : MioResources.IVA, false);

                    p.TextCVC(xDesconto, _valorInicio, WidthDesconto, 4, MioResources.Desc_, false);
                    p.TextCVC(xTotal, _valorInicio, WidthTotal, 4, MioResources.Total, false);
                    break;
            }

            _valorInicio += 6;

            int pmax,
                pos = tabletitle + 2, ida = 0;

            // ida reserves 20 units for the payment modes box.
            if (_doc.Pagamentos.Count > 0)
                ida = 20;

            // Height left for lines after the header. With payments, an image footer and two
            // references: 190 - 27 - 50 = 113. Subtracting totals of 16 and ida 20 leaves pmax 77,
            // so lines are drawn while 42 > pos, which fits nine single-height lines (pos 8 to
            // 40).
            int minsize = 190;

            if (_doc.TipoDocumento.Tipo == TiposDocumento.GUIATRANSPORTE)
                minsize -= 20;

            if (ImprimeFooter3)
                minsize -= 27;

            if (_dadosmultibanco != null)
                minsize -= 25 * (Math.Min(2, _dadosmultibanco.Count));

            if (dividaCliente || creditoCliente)
                minsize -= 10;

            // In the plain case, totals of 16 give pmax 174. Lines are drawn while 139 > pos,
            // which fits 33 single-height lines.
            pmax = minsize - TamanhoTotais(_doc) - ida;

            // Each drawn line adds its height to pos and its height plus 1 to the cursor.
            for (int i = _linhainicio; i < _doc.Linhas.Count; i++)
            {
                if (pmax - 35 > pos)
                {
                    int h = TabelaLinha(_doc.Linhas[i], _valorInicio, type);

                    _valorInicio += h + 1;
                    pos += h;
                    // Clearing the index means a page that reaches the last line does not repeat.
                    // An overflow at index 0 stores 0, which ForceRepeat reads as no continuation.
                    _linhainicio = 0;
                }
                else
                {
                    _linhainicio = i;
                    break;
                }
            }
            // Dividers and borders span the full reserved height, pmax + 1, so the table has the
            // same size on every page.
            pmax += 1;

            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.ORCAMENTO:
                case TiposDocumento.GUIARECEPCAO:
                case TiposDocumento.OPERACOESDIVERSAS:
                case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                    //Não faz nada
                    break;
                default:
                    p.Line(xDescricao - 1, px_tablepos, 0, pmax);
                    p.Line(xQuantidade - 1, px_tablepos, 0, pmax);
                    if (_doc.TipoDocumentoTipo == TiposDocumento.GUIATRANSPORTE)
                    {
                        p.Line(xUnidade - 1, px_tablepos, 0, pmax);
                    }
                    p.Line(xPreco - 1, px_tablepos, 0, pmax);
                    if (ConfigDocs.TemIva)
                        p.Line(xIva - 1, px_tablepos, 0, pmax);
                    p.Line(xDesconto - 1, px_tablepos, 0, pmax);
                    break;
            }

            p.Line(xTotal - 1, px_tablepos, 0, pmax);
            p.Line(MinX, px_tablepos, 0, pmax);
            p.Line(MaxX + MinX, px_tablepos, 0, pmax);

            p.Line(MinX, px_tablepos, MaxX, 0);
            p.Line(MinX, px_tablepos + tabletitle, MaxX, 0);

            p.Line(MinX, px_tablepos + pmax, MaxX, 0);

            // The following sections start at the table's bottom edge, not after the last drawn
            // line.
            _valorInicio = px_tablepos + pmax;

            p.FontSet(6);

            // Billing types on certified installations, and every type under the Angola region,
            // print the hash fragment (when ShowHash allows) followed by the certification text.
            // All other cases print the processed-by-computer text.
            if ((DocFacturacao() && QuabeLor.Business.Documentos.ConfigDocs.IsCertificado) || Licenca.Regiao == RegiaoTipos.ANGOLA)
                p.TextCVC(MinX, _valorInicio, MaxX, 4, (_doc.ShowHash() ? _doc.Hash.GetFromHash() + "-" : "") + MioApplication.Certificacao);
            else
                p.TextCVC(MinX, _valorInicio, MaxX, 4, MioResources.Documento_processado_por_computador);

            _valorInicio += 2;

            // Invoice-type documents put the retention table first and the IVA table below it,
            // starting 2 under the y that TabelaRetencao returns.
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.Factura:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FACTURARECIBO:
                    int posterra = TabelaRetencao(_valorInicio + 2);
                    TabelaIvas(posterra + 2);
                    break;
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.ORCAMENTO:
                case TiposDocumento.GUIARECEPCAO:
                case TiposDocumento.OPERACOESDIVERSAS:
                case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                    //Não faz nada
                    break;
                default:
                    TabelaIvas(_valorInicio + 2);
                    break;
            }

            // Totals start at the same y as the tax tables, to their right. The cursor is not
            // moved by the tax tables.
            TabelaTotais(_valorInicio + 2);
            // The payment modes box uses the cursor as TabelaTotais left it.
            ModosPagamento();

            // The signature area is drawn only on the last page of a GUIARECEPCAO.
            if (!ForceRepeat)
                switch (_doc.TipoDocumento.Tipo)
                {
                    case TiposDocumento.GUIARECEPCAO:
                        p.TextCVC(15, _valorInicio + 10, MaxX, 5, MioResources.Assinatura);
                        p.Line(45, _valorInicio + 20, MaxX - 60, 0);
                        break;
                    default:
                        break;
                }

            // Cancelled documents get a large stamp over the upper table area.
            if (_doc.Anulado)
            {
                p.FontSet(50, FontStyle.Bold);
                p.DrawString1("Anulado", 35, 90, 100, 50);
            }
        }
        /// <summary>
        /// The first reference gets the full block with payment instructions. The second is drawn
        /// as the compact last block.
        /// </summary>
        void ImprimirReferencias()
        {
            if (_dadosmultibanco == null)
                return;
            if (_dadosmultibanco.Count > 0)
                ImprimirDadosMultibanco(_dadosmultibanco[0].Dados, false);
            if (_dadosmultibanco.Count > 1)
                ImprimirDadosMultibanco(_dadosmultibanco[1].Dados, true);
        }

        /// <summary>
        /// Draws one reference box: entity, reference split into groups of three, and the amount.
        /// An MBReferencia uses the configured entity padded to five digits (1234 becomes "01234")
        /// and its maximum amount. A DocumentoMultibanco uses its own entity, reference and value.
        /// </summary>
        void ImprimirDadosMultibanco(object dm, bool ultimo)
        {
            string entidade = "";
            string referencia = "";
            decimal valor = 0;

            if (dm != null && dm.GetType().Equals(typeof(MBReferencia)))
            {
                MBReferencia y = (MBReferencia)dm;
                entidade = MioApplication.SIGE.Params.Multibanco.Entidade.ToString("00000");
                referencia = y.Referencia;
                valor = y.MontanteMaximo;
            }
            else if (dm != null && dm.GetType().Equals(typeof(DocumentoMultibanco)))
            {
                DocumentoMultibanco y = (DocumentoMultibanco)dm;
                entidade = y.Entidade;
                referencia = y.Referencia;
                valor = y.Valor;
            }

            _valorInicio += 5;

            int y2, x, width;
            y2 = _valorInicio + 2;
            x = 40;
            width = 80;

            // A block that is not the last one gets a traced separator above it, instructions to
            // its right, and an extra 20-unit advance at the end.
            if (!ultimo)
                p.LineTrace(12, y2 - 3, 185, 0);

            y2 += 1;

            p.Rectangle(MinX, y2 - 2, width, 20);

            // The logo is chosen by payment platform; platforms without a case here draw no logo.
            switch (MioApplication.Params.PlataformaPagamentos)
            {
                case PlataformaPagamentosTipos.MULTICAIXADIRECTO:
                    p.Bitmap(MinX + 5, y2, 15, 15, Properties.Resources.logo_multicaixa);
                    break;
                case PlataformaPagamentosTipos.PLIMITE:
                case PlataformaPagamentosTipos.EMIS:
                case PlataformaPagamentosTipos.FIMIS:
                case PlataformaPagamentosTipos.MBonTheGO:
                    p.Bitmap(MinX + 5, y2, 15, 15, Properties.Resources.multibanco);
                    break;
            }
            p.FontSet(9, FontStyle.Bold);
            // (80 + 15 - 40) / 2 = 27, the width of the label column and of the value column to
            // the right of the logo.
            int width2 = (width + MinX - x) / 2;
            p.TextL(x, y2, width2, 5, MioResources.Entidade);
            p.TextR(x + width2, y2, width2, 5, entidade);

            p.TextL(x, y2 + 6, width2, 5, MioResources.Referencia);
            // The reference needs at least nine characters: "123456789" prints as "123 456 789".
            p.TextR(x + width2, y2 + 6, width2, 5, referencia.Substring(0, 3) + " " + referencia.Substring(3, 3) + " " + referencia.Substring(6, 3));

            if (ultimo)
            {
                p.TextL(x, y2 + 12, width2 + 25, 5, "Total por regularizar");
            }
            else
            {
                // An amount equal to the document total is labelled as the invoice value; any
                // other amount is labelled as still to settle.
                p.TextL(x, y2 + 12, width2 + 25, 5, valor == _doc.Total ? "Valor da fatura" : "Valor por regularizar");
            }
            p.TextR(x + width2, y2 + 12, width2, 5, MioConv.ToStr(valor));


            if (!ultimo)
            {
                p.FontSet(8, FontStyle.Regular);

                int posx_texto = MinX + width + 5;

                switch (MioApplication.Params.PlataformaPagamentos)
                {
                    case PlataformaPagamentosTipos.MULTICAIXADIRECTO:
                        p.Text(posx_texto, y2, 185 - width - 5, 12, "Para pagar esta factura através  da  rede Multicaixa, seleccione a operação PAGAMENTOS, seguida de PAGAMENTOS POR REFERÊNCIA. Introduza em seguida a entidade e a refêrencia e confirme o valor indicado.");
                        break;
                    case PlataformaPagamentosTipos.PLIMITE:
                    case PlataformaPagamentosTipos.EMIS:
                    case PlataformaPagamentosTipos.MBonTheGO:
                    case PlataformaPagamentosTipos.FIMIS:
                        p.Text(posx_texto, y2, 185 - width - 5, 12, "Para pagar esta factura através  da  rede SIBS, seleccione a operação PAGAMENTOS e depois PAGAMENTOS de SERVIÇOS / COMPRAS, introduzindo em seguida, a entidade, a refêrencia e o valor indicado.");
                        break;
                }
                p.TextL(posx_texto, y2 + 12, 185 - width - 5, 4, "O talão emitido pela caixa automática faz prova de pagamento, Conserve-o");

                // The first block advances the cursor 5 + 20 and the last block only 5. Tabela
                // reserves 25 per reference, for at most two.
                _valorInicio += 20;
            }
        }

        /// <summary>
        /// Prints the party's balance summary under the table, right-aligned and ending at x 194.
        /// </summary>
        void ValorDividaOuCredito()
        {
            _valorInicio += 1;

            p.Line(15, _valorInicio, 180, 0);

            p.FontSet(8);

            if (creditoCliente)
            {
                p.TextRVC(125, _valorInicio, 69, 5, "Valor em conta corrente (a crédito): " + MioConv.ToStr(valorCredito));
                _valorInicio += 4;

                p.FontBold();

                // With a credit of 30, a Total of 100 prints 70 still to settle, while a Total of
                // 20 prints 10 remaining as credit.
                if (_doc.Total > valorCredito)
                    p.TextRVC(125, _valorInicio, 69, 5, "Total por regularizar: " + MioConv.ToStr(_doc.Total - valorCredito));
                else
                    p.TextRVC(125, _valorInicio, 69, 5, "Total a crédito: " + MioConv.ToStr(valorCredito - _doc.Total));
                _valorInicio += 2;
            }
            else if (dividaCliente)
            {
                // In the debt case Saldo is shown as it is, and the bold total adds the document
                // total, so 50 + 100 prints 150.
                p.TextRVC(125, _valorInicio, 69, 5, "Valor em conta corrente (por regularizar): " + MioConv.ToStr(_doc.Saldo));
                _valorInicio += 4;

                p.FontBold();

                p.TextRVC(125, _valorInicio, 69, 5, "Total por regularizar: " + MioConv.ToStr(_doc.Saldo + _doc.Total));
                _valorInicio += 2;
            }
        }

        /// <summary>
        /// Height reserved under the table for the tax and totals area. It is 6 per IVA rate when
        /// IVA applies; invoice types add 6 per retention plus 6 for the accumulated row. The
        /// minimum is 16, or 25 with extenso (19 + 6). For example, extenso with a Factura of 3
        /// rates and 1 retention gives 18 + 6 + 6 = 30, which exceeds 25, so 30 is returned.
        /// </summary>
        int TamanhoTotais(Documento _doc)
        {
            int minsizetable = 16;

            if (extenso)
                minsizetable = 19;

            int opx = 0;

            switch (_doc.TipoDocumento.Tipo)
            {
                // These types reserve no height at all, so their lines can use the whole area.
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                    return 0;
                case TiposDocumento.ORCAMENTO:
                    // ORCAMENTO reserves 6 per payment instead of per tax rate, still subject to
                    // the minimum.
                    if (_doc.Pagamentos != null)
                    {
                        for (int i = 0; i < _doc.Pagamentos.Count; i++)
                        {
                            opx += 6;
                        }
                    }
                    break;
                case TiposDocumento.Factura:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.FACTURARECIBO:
                    if (_doc.Totais.Iva.Count > 0 && ConfigDocs.TemIva)
                    {
                        for (int i = 0; i < _doc.Totais.Iva.Count; i++)
                        {
                            opx += 6;
                        }
                    }
                    if (_doc.Totais.Retencao.Count > 0)
                    {
                        opx += 6; // Acumulado RF
                        for (int i = 0; i < _doc.Totais.Retencao.Count; i++)
                        {
                            opx += 6;
                        }
                    }
                    break;
                default:
                    if (_doc.Totais.Iva.Count > 0 && ConfigDocs.TemIva)
                    {
                        for (int i = 0; i < _doc.Totais.Iva.Count; i++)
                        {
                            opx += 6;
                        }
                    }
                    break;
            }
            if (extenso)
                minsizetable += 6;

            if (opx > minsizetable)
                return opx;
            else
                return minsizetable;
        }

        /// <summary>
        /// Draws the retention table and returns the y just below it. Columns are name 15–44,
        /// incidence 44–59, rate 59–67 and value 67–95. It is 5 high for the header plus 4 per row,
        /// so two retentions give a 13-high box. Without retentions it draws nothing and returns
        /// its input.
        /// </summary>
        int TabelaRetencao(int posicaoy)
        {
            if (!_doc.Totais.ExistsRetencao)
                return posicaoy;

            int ypos = posicaoy;

            string nome;
            // The Angola region uses its own label for this table.
            if (Licenca.Regiao == RegiaoTipos.ANGOLA)
                nome = "Cativação";
            else
            {
                nome = MioResources.Retencao;
            }

            p.FontSet(8, FontStyle.Bold);
            p.TextCVC(15, ypos, 29, 4, nome);
            p.TextCVC(44, ypos, 15, 4, "Inc.");
            p.TextCVC(59, ypos, 8, 4, "%");
            p.TextCVC(67, ypos, 20, 4, MioResources.Valor);

            p.FontSet(8, FontStyle.Regular);
            ypos += 5;
            for (int i = 0; i < _doc.Totais.Retencao.Count; i++)
            {
                TotalRetencao t = _doc.Totais.Retencao[i];
                p.Line(15, ypos - 1, ivaswith, 0);

                p.TextVC(15, ypos, 29, 3, t.Nome);
                if (!ForceRepeat)
                    p.TextRVC(44, ypos, 15, 3, t.IncidenciaAsStr);
                p.TextRVC(59, ypos, 8, 3, t.Taxa100AsStr);
                if (!ForceRepeat)
                    p.TextRVC(67, ypos, 20, 3, p.MoneyStr(t.Retencao, GetMoneySymbol()));
                ypos += 4;
            }
            p.Line(44, posicaoy, 0, ypos - posicaoy);
            p.Line(59, posicaoy, 0, ypos - posicaoy);
            p.Line(67, posicaoy, 0, ypos - posicaoy);
            p.Rectangle(15, posicaoy, ivaswith, ypos - posicaoy);

            return ypos;
        }

        /// <summary>
        /// Draws the IVA summary, but only when the document contains products. In two-currency
        /// mode it shows a single total row; otherwise it shows one row per rate with rate,
        /// incidence and tax. Bank details text follows underneath.
        /// </summary>
        void TabelaIvas(int posicaoy)
        {
            if (!_doc.ContainsProdutos())
                return;

            int ypos = posicaoy;

            int referenciawith = 0;
            int iswith = 0;
            int x = 15;
            int iw = 30;
            int tw = 67;
            int nx = 35;
            int recus = 0;
            int tottax = 0;

            if (MioApplication.SIGE.Params.Documento.DocumentsDuasMoedas)
            {
                if (ConfigDocs.TemIva)
                {
                    p.TextVC(x, ypos, 20, 3, Licenca.Regiao == RegiaoTipos.ANGOLA ? MioResources.Taxa : MioResources.IVA + ":");
                    if (!ForceRepeat)
                        p.TextRVC(nx, ypos, (52 - referenciawith), 3, p.MoneyStr(_doc.Totais.Total1ComIva, GetMoneySymbol()));

                    ypos += 3;
                }
            }
            else
            {
                p.FontSet(8, FontStyle.Bold);
                p.TextCVC(x + 1, ypos, 15, 4, Licenca.Regiao == RegiaoTipos.ANGOLA ? MioResources.Taxa : MioResources.IVA);
                p.TextCVC(iw + 1, ypos, 37 - recus - 2, 4, MioResources.Incidencia);
                p.TextCVC(tw + 1 - recus, ypos, (20 + tottax - 2), 4, MioResources.Valor);

                p.FontSet(8, FontStyle.Regular);
                ypos += 5;
                for (int i = 0; i < _doc.Totais.Iva.Count; i++)
                {
                    TotalIva t = _doc.Totais.Iva[i];
                    p.Line(x, ypos - 1, ivaswith - iswith, 0);
                    p.TextRVC(x + 1, ypos, 13, 3, t.Taxa100AsStr);
                    if (!ForceRepeat)
                        p.TextRVC(iw + 1, ypos, (37 - recus - 2), 3, t.IncidenciaAsStr);
                    if (!ForceRepeat)
                        p.TextRVC(tw + 1 - recus, ypos, (20 + tottax - 2), 3, t.ImpostoAsStr);

                    ypos += 4;
                }
            }

            p.Line(iw, posicaoy, 0, ypos - posicaoy);
            p.Line(tw - recus, posicaoy, 0, ypos - posicaoy);
            p.Rectangle(x, posicaoy, ivaswith - iswith, ypos - posicaoy);

            string texto = "";

            // The party's bank account description takes precedence over the configured NIB text.
            if (_doc.Terceiro != null && _doc.Terceiro.IbanEntidade != null)
                texto = _doc.Terceiro.IbanEntidade.Descricao;
            else if (!string.IsNullOrEmpty(MioApplication.SIGE.Params.Contabilidade.Facturas_com_NIB))
                texto = MioApplication.SIGE.Params.Contabilidade.Facturas_com_NIB;

            if (!string.IsNullOrEmpty(texto))
            {
                p.FontSet(8, FontStyle.Regular);
                int wh = 4;

                int valor = ivaswith - iswith;
                int tablew = ivaswith - iswith;
                // The text box grows by 4 for each extra 80 of width the text needs.
                while (p.TestMeasure(tablew, texto))
                {
                    tablew += valor;
                    wh += 4;
                }

                p.TextVC(x, ypos + 1, (ivaswith - iswith), wh, texto, false);
            }
        }

        /// <summary>
        /// Totals box to the right of the tax tables. Labels go at w1_1 = 106 (53 wide), values at
        /// x2_1 = 161 (35 wide), and the box's right edge is at 197, matching the line table.
        /// </summary>
        void TabelaTotais(int posicaoy)
        {
            int w1_1 = ivaswith + 10 + MinX + 1;
            int w2 = 53;
            int x2_1 = w1_1 + w2 + 2;
            int w2_2 = MaxX + MinX - x2_1 - 1;

            int x = 195;

            int de = extenso ? 80 : 0;
            int de2 = extenso ? 5 : 0;

            int ypos = posicaoy;
            int maxy = ypos;

            int type;
            // Receipt-like types use a single total row spanning the table's description and value
            // columns.
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.CREDITOCONSUMIDOR:
                case TiposDocumento.ORCAMENTO:
                case TiposDocumento.OPERACOESDIVERSAS:
                case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                case TiposDocumento.PROFORMA:
                    {
                        p.FontSet(8, FontStyle.Bold);

                        type = MioApplication.SIGE.Params.Documento.A4TotalsWidth;

                        // With retained tax, Total 95 and ValorRetido -5 print 95 received, 5
                        // retained and a document total of 100. The box is then 13 high instead of
                        // 5.
                        if (_doc.ValorRetido() != 0)
                        {
                            p.TextVC(xDescricao, maxy + 1, WidthDescricao, 3, "Total recebido:");
                            p.TextRVC(xTotal, maxy + 1, WidthTotal, 3, p.MoneyStr(_doc.Total, GetMoneySymbol()));
                            maxy += 4;

                            p.TextVC(xDescricao, maxy + 1, WidthDescricao, 3, "Imposto retido:");
                            p.TextRVC(xTotal, maxy + 1, WidthTotal, 3, p.MoneyStr(Math.Abs(_doc.ValorRetido()), GetMoneySymbol()));
                            maxy += 4;
                        }

                        p.TextVC(xDescricao, maxy + 1, WidthDescricao, 3, MioResources.TotaldoDocumento + ":");
                        if (!ForceRepeat)
                            p.TextRVC(xTotal, maxy + 1, WidthTotal, 3, p.MoneyStr(_doc.Total + Math.Abs(_doc.ValorRetido()), GetMoneySymbol()));
                        p.FontSet(FontStyle.Regular);
                        p.Rectangle(MinX, ypos, MaxX, _doc.ValorRetido() == 0 ? 5 : 13);
                        p.Line(xTotal - 1, ypos, 0, _doc.ValorRetido() == 0 ? 5 : 13);
                        maxy += 6;
                        break;
                    }
                // Standard rows with IVA and no retention sit at offsets +1, +5, +9 and +13, with
                // the total at +17. maxy ends at +22, giving a box 21 high, or 27 with extenso.
                default:
                    {
                        p.FontSet(8, FontStyle.Regular);
                        p.TextVC(w1_1, maxy + 1, w2, 3, MioResources.TotalIliquido + ":");
                        if (!ForceRepeat)
                            p.TextRVC(x2_1, maxy + 1, w2_2, 3, p.MoneyStr(_doc.Totais.TotalIliquido, GetMoneySymbol()));
                        maxy += 4;

                        p.TextVC(w1_1, maxy + 1, w2, 3, MioResources.TotalDesconto + ":");
                        if (!ForceRepeat)
                            p.TextRVC(x2_1, maxy + 1, w2_2, 3, p.MoneyStr(Math.Abs(_doc.Totais.TotalDesconto), GetMoneySymbol()));
                        maxy += 4;

                        p.TextVC(w1_1, maxy + 1, w2, 3, MioResources.TotalDescontoFinanceiro + ":");
                        if (!ForceRepeat)
                            p.TextRVC(x2_1, maxy + 1, w2_2, 3, p.MoneyStr(Math.Abs(_doc.Totais.TotalDescontoFinanceiro), GetMoneySymbol()));

                        if (ConfigDocs.TemIva)
                        {
                            maxy += 4;
                            p.TextVC(w1_1, maxy + 1, w2, 3, (Licenca.Regiao == RegiaoTipos.ANGOLA ? MioResources.TotalTaxa : MioResources.Total_de_IVA) + ":");
                            if (!ForceRepeat)
                                p.TextRVC(x2_1, maxy + 1, w2_2, 3, p.MoneyStr(_doc.Totais.GetTotalIvaGuardado(), GetMoneySymbol()));
                        }

                        if (
                            (_doc.TipoDocumento.Tipo == TiposDocumento.FACTURARECIBO
                            || _doc.TipoDocumento.Tipo == TiposDocumento.Factura
                            || _doc.TipoDocumento.Tipo == TiposDocumento.NotaCredito
                            ) && _doc.Totais.ExistsRetencao)
                        {
                            maxy += 4;
                            p.TextVC(w1_1, maxy, w2, 3, ((Licenca.Regiao == RegiaoTipos.ANGOLA) ? "Total de cativação" : MioResources.TotalRetencao) + ":");
                            if (!ForceRepeat)
                                p.TextRVC(x2_1, maxy, w2_2, 3, p.MoneyStr(_doc.Totais.TotalRetencao, GetMoneySymbol()));
                        }

                        maxy += 5;

                        p.FontSet(FontStyle.Bold);
                        p.TextVC(w1_1, maxy, w2, 3, MioResources.TotaldoDocumento + ":");
                        if (!ForceRepeat)
                            p.TextRVC(x2_1, maxy, w2_2, 3, p.MoneyStr(_doc.Total, GetMoneySymbol()));
                        maxy += 5;
                        p.FontSet(FontStyle.Regular);

                        // In two-currency mode the converted total goes in a separate box, which
                        // is 80 wider and 5 taller when extenso is on.
                        if (MioApplication.SIGE.Params.Documento.DocumentsDuasMoedas)
                        {
                            p.FontSet(FontStyle.Bold);
                            if (!ForceRepeat)
                                p.TextRVC(x - 33, ypos + 16, 33, 3, DuasMoedasMoney(_doc.Total));
                            p.FontSet(FontStyle.Regular);

                            p.Rectangle(x - 60 - de, ypos + 2, 65 + de, 20 + de2);

                            p.Line(x - 60 - de, ypos + 5, 55 + de, 0);
                            p.Line(x - 60 - de, ypos + 10, 55 + de, 0);

                            p.Line(x - 35 - de, ypos, 0, 20 + de2);
                            if (!ForceRepeat)
                            {
                                if (extenso)
                                {
                                    int height = 8;

                                    p.FontSet(height, FontStyle.Regular);
                                    // The font shrinks one point at a time from 8 until the words
                                    // fit in 100 units.
                                    while (p.TestMeasure(100, NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda)))
                                    {
                                        height--;
                                        p.FontSet(height, FontStyle.Regular);
                                    }
                                    p.TextRVC(x - 100, ypos + 21, 100, 3, NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda));
                                }
                            }
                        }
                        else
                        {
                            // Divider between the label column and the value column.
                            p.Line(x2_1 - 1, ypos, 0, maxy - ypos - 1);
                            if (extenso == true)
                            {
                                p.Rectangle(w1_1 - 1, ypos, x - w1_1 + 3, maxy - ypos + de2);
                            }
                            else
                            {
                                p.Rectangle(w1_1 - 1, ypos, x - w1_1 + 3, maxy - ypos - 1);
                            }
                            if (!ForceRepeat)
                            {
                                if (extenso)
                                {
                                    int height = 7;
                                    p.FontSet(height, FontStyle.Regular);

                                    // The total in words starts at font size 7 and shrinks until
                                    // it fits 80 wide. It is drawn right-aligned in the 5-unit
                                    // band under the total, and the cursor reserves 8.
                                    while (p.TestMeasure(80, NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda)))
                                    {
                                        height--;
                                        p.FontSet(height, FontStyle.Regular);
                                    }
                                    p.Line(w1_1 - 1, (maxy - 1), (x - w1_1) + 1, 0);
                                    p.TextRVC(w1_1, (maxy), (x - w1_1 - 1), de2, NumericExtenso.Extenso(_doc.Total, MioApplication.SIGE.Params.Documento.PrintExtensoMoeda));

                                    maxy += 8;
                                }
                            }
                            else
                            {
                                // On continuation pages the band's separator and height are kept,
                                // so the box has the same size on every page.
                                if (extenso)
                                {
                                    p.Line(w1_1 - 1, (maxy - 1), (x - w1_1) + 1, 0);
                                    maxy += 8;
                                }
                            }
                        }
                        break;
                    }
            }

            // posicaoy was the cursor + 2, so the cursor moves down by the totals height plus 1.
            _valorInicio += maxy - posicaoy + 1;
        }

        /// <summary>
        /// Converts the amount at the configured rate and puts it in place of the first '9' in the
        /// configured format. For example, 10.5 at rate 2 with format "9 XYZ" gives "21.00 XYZ". A
        /// format without '9' comes back unchanged, and the decimal separator follows the current
        /// culture.
        /// </summary>
        string DuasMoedasMoney(decimal v)
        {
            v *= (decimal)(MioApplication.SIGE.Params.Documento.DocumentsDuasMoedasCambio);

            string s = MioApplication.SIGE.Params.Documento.DocumentsDuasMoedasFormat;

            int width = s.IndexOf('9');
            string m = v.ToString("0.00");

            if (width >= 0)
            {
                s = s.Remove(width, 1);
                s = s.Insert(width, m);
            }
            return s;
        }

        /// <summary>
        /// Draws one document line at y and returns its height, 4 per text row. Each line type
        /// fills a different set of columns.
        /// </summary>
        int TabelaLinha(DocumentoLinha linha, int y, int xxt)
        {
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.Producto:
                case DocumentoLinhaTipos.Serviço:
                case DocumentoLinhaTipos.AdiantamentoFactura:
                case DocumentoLinhaTipos.Debitos:
                    {
                        // For product-type lines, the row count is how many description widths the
                        // text needs. A description needing between two and three widths gets 3
                        // rows, 12 high.
                        int linhascont = 0;

                        p.FontSet(7, FontStyle.Regular);
                        linhascont = 1;

                        while (p.TestMeasure(WidthDescricao * linhascont, linha.Descricao))
                        {
                            linhascont++;
                        }

                        // The reference font is shrunk to fit only when the line is a single row;
                        // multi-row lines leave room for the reference to wrap.
                        if (linhascont == 1)
                        {
                            int h = 7;
                            p.FontSet(h, FontStyle.Regular);
                            while (p.TestMeasure(WidthReferencia, linha.Referencia))
                            {
                                h--;
                                p.FontSet(h, FontStyle.Regular);
                            }
                        }

                        p.TextCVC(xReferencia, y, WidthReferencia, 4 * linhascont, linha.Referencia);

                        p.FontSet(7, FontStyle.Regular);
                        p.TextVC(xDescricao, y, WidthDescricao, 4 * linhascont, linha.Descricao);
                        p.TextCVC(xQuantidade, y, WidthQuantidade, 4 * linhascont, linha.Quant.ToString());
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null && MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xPreco, y, WidthPreco, 4 * linhascont, p.MoneyStr(linha.PrecoSemIva, GetMoneySymbol()));
                        else
                            p.TextRVC(xPreco, y, WidthPreco, 4 * linhascont, p.MoneyStr(linha.PrecoComIva, GetMoneySymbol()));

                        if (ConfigDocs.TemIva)
                        {
                            // A zero-rate IVA prints the rate's code instead of a percentage.
                            if (linha.Iva != null && linha.Iva.Taxa100 == 0)
                                p.TextRVC(xIva, y, WidthIva - 4, 4 * linhascont, linha.Iva.Sigla);
                            else
                                p.TextRVC(xIva, y, WidthIva - 4, 4 * linhascont, linha.IvaTaxa100AsStr);
                        }

                        if (linha.DescontoTaxa > 0)
                            p.TextCVC(xDesconto, y, WidthDesconto, 4 * linhascont, p.PercentStr(linha.DescontoTaxa));
                        // The total is drawn 13 wider than its column (10 + 13 = 23), reaching the
                        // table's right edge.
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null && MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xTotal, y, WidthTotal + 13, 4 * linhascont, p.MoneyStr(linha.TotalSemIvaGuardado, GetMoneySymbol()));
                        else
                            p.TextRVC(xTotal, y, WidthTotal + 13, 4 * linhascont, p.MoneyStr(linha.TotalComIvaGuardado, GetMoneySymbol()));

                        return 4 * linhascont;
                    }
                // Observation lines stay one row high; the bold font shrinks until the text fits
                // the description width.
                case DocumentoLinhaTipos.Obs:
                    {
                        int h = 7;
                        p.FontSet(h, FontStyle.Bold);
                        while (p.TestMeasure(WidthDescricao, linha.Descricao))
                        {
                            h--;
                            p.FontSet(h, FontStyle.Bold);
                        }
                        p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                        return 4;
                    }
                // Text lines show the unit price in the total column.
                case DocumentoLinhaTipos.Texto:
                    {
                        p.FontSet(7, FontStyle.Regular);
                        p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                        p.TextRVC(xTotal, y, WidthTotal + 13, 4, p.MoneyStr(linha.PrecoUnitario, GetMoneySymbol()));
                        return 4;
                    }
                // Plan and term lines show the unit price in the price column.
                case DocumentoLinhaTipos.Plano:
                case DocumentoLinhaTipos.Lectivo:
                    {
                        p.FontSet(7, FontStyle.Regular);
                        p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                        p.TextRVC(xPreco, y, WidthPreco, 4, p.MoneyStr(linha.PrecoUnitario, GetMoneySymbol()));
                        return 4;
                    }
                // Freight lines use the plain total width, without the extra 13.
                case DocumentoLinhaTipos.Portes:
                    {
                        p.FontSet(7, FontStyle.Regular);
                        p.TextVC(xDescricao, y, WidthDescricao, 4, linha.Descricao);
                        if (MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva != null && MioApplication.SIGE.Params.Contabilidade.SerieImpressaoSemIva.ID == _doc.refTipoDocumentoSerie)
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalSemIvaGuardado, GetMoneySymbol()));
                        else
                            p.TextRVC(xTotal, y, WidthTotal, 4, p.MoneyStr(linha.TotalComIvaGuardado, GetMoneySymbol()));
                        return 4;
                    }
                // Any other line type draws nothing but still takes one row.
                default:
                    {
                        return 4;
                    }
            }
        }

        /// <summary>
        /// Uses the current operator's language symbol when an operator is set, else the selected
        /// language's symbol.
        /// </summary>
        private static string GetMoneySymbol()
        {
            if (Sige3AppBase.Info.Operator == null)
                return RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
            else
                return Sige3AppBase.Info.Operator.Lingua.Regional.MoneySymbol;
        }

        /// <summary>
        /// Lists the payment modes in a box from x 137 to 197, with one row every 5 units.
        /// </summary>
        void ModosPagamento()
        {
            if (_doc.Pagamentos == null || _doc.Pagamentos.Count == 0)
                return;

            int ypos = _valorInicio + 3;
            int nx = MaxX - 45;
            int tw = MaxX - 5;

            p.FontSet(8, FontStyle.Bold);
            p.TextVC(nx + 1, ypos, 50, 4, MioResources.ModoPagamento);
            p.TextCVC(tw + 1, ypos, 18, 4, MioResources.Valor);

            p.FontSet(8, FontStyle.Regular);
            for (int i = 0; i < _doc.Pagamentos.Count; i++)
            {
                ypos += 5;
                p.TextVC(nx + 1, ypos, 50, 3, _doc.Pagamentos[i].ModoAsString);
                p.TextR(tw + 1, ypos, 18, 3, _doc.Pagamentos[i].Total.MoneyToStr());
            }

            // Divider and box height are ypos - _valorInicio + 2. With two payments ypos is the
            // cursor + 13, so the box is 15 high.
            p.Line(tw, _valorInicio + 2, 0, ypos - _valorInicio + 2);
            p.Rectangle(nx, _valorInicio + 2, 60, ypos - _valorInicio + 2);

            _valorInicio = ypos + 5;
        }

        #endregion

        #region Static

        /// <summary>
        /// Prints with the Normal copy filter, optionally forcing the A4 renderer.
        /// </summary>
        public static void Print2(Documento doc, ReportSettings settings, bool forcedexternalA4)
        {
            PrintDoc(doc, settings, forcedexternalA4, TipoEmpressao.Normal);
        }

        /// <summary>
        /// Prints with the Normal copy filter and no forced A4.
        /// </summary>
        public static void Print2(Documento doc, ReportSettings settings)
        {
            PrintDoc(doc, settings, false, TipoEmpressao.Normal);
        }

        /// <summary>
        /// Sets SegundaVia and saves the row the first time only. After that, every copy printed
        /// gets the duplicate label.
        /// </summary>
        public static void MarkPrinted(Documento doc)
        {
            if (!doc.SegundaVia)
            {
                doc.SegundaVia = true;
                doc.UpdateRow();
            }
        }

        /// <summary>
        /// Routes a document to the A4 renderer, a ticket printer or the diverse-operations
        /// printer, then marks it printed. An early return skips the mark.
        /// </summary>
        public static void PrintDoc(Documento doc, ReportSettings settings, bool forcedexternalA4, TipoEmpressao tipoimpressao)
        {
            //Caso seja manual não imprime
            if (doc.Hash == "0")
                return;

            // Types whose printing is disabled are skipped unless previewing; with null settings
            // this check does not stop anything.
            if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo) && settings != null && !settings.Preview)
                return;

            bool aplicacaoTicket = MioApplication.AplicacaoTipo == Types.Enums2.AplicacaoTipos.POS
                || MioApplication.AplicacaoTipo == Types.Enums2.AplicacaoTipos.GestorEspacos;

            // The A4 renderer is used when the running application is set to print tickets on A4,
            // when A4 is forced, or when the call comes from the document form.
            if ((MioApplication.AplicacaoTipo == Types.Enums2.AplicacaoTipos.POS && MioApplication.SIGE.POS.Params.PrintTicketA4)
                || (MioApplication.AplicacaoTipo == Types.Enums2.AplicacaoTipos.GestorEspacos && MioApplication.SIGE.GestorEspacos.Params.PrintTicketA4)
                || (MioApplication.SIGE.Gestor.Params.PrintTicketA4 && MioApplication.AplicacaoTipo == Types.Enums2.AplicacaoTipos.Gestor) || forcedexternalA4 || (settings != null && settings.SettingsTipos == SettingsTipos.FormDocumento))
            {
                NewDocumento_Print p = new NewDocumento_Print(doc, tipoimpressao);
                p.Print(settings);
                MarkPrinted(doc);
            }
            else
            {
                // POS and GestorEspacos applications, ticket-type documents in preview, and remote
                // settings all go to the ticket printer.
                if (aplicacaoTicket ||
                    (doc.IsTicket() && settings != null && settings.Preview) ||
                    (settings != null && settings.SettingsTipos == SettingsTipos.Remoto))
                {
                    PrintTicket2.Print(doc, settings);
                    MarkPrinted(doc);
                    return;
                }

                // These types use the ticket printer; any type not listed uses the A4 renderer.
                switch (doc.TipoDocumento.Tipo)
                {
                    case TiposDocumento.CONSIGNACAOCLIENTE:
                    case TiposDocumento.RESERVAMESA:
                    case TiposDocumento.ENTREGAMATERIAL:
                    case TiposDocumento.FOLHABONIFICACOES:
                    case TiposDocumento.VENDADINHEIRO:
                    case TiposDocumento.FOLHACONSIGNACAOCLIENTE:
                    case TiposDocumento.CONTROLOIUC:
                    case TiposDocumento.LIQUIDACAOCARTAO:
                    case TiposDocumento.GUIARECEPCAO:
                    case TiposDocumento.NotaDebito:
                    case TiposDocumento.ENCOMENDACLIENTE:
                    case TiposDocumento.DOCUMENTOINTERNO:
                    case TiposDocumento.MARCARECEPCAO:
                    case TiposDocumento.MARCARECEPCAOENTRADA:
                    case TiposDocumento.FACTURAFINANCEIRA:
                        PrintTicket2.Print(doc, settings);
                        break;
                    case TiposDocumento.OPERACOESDIVERSAS:
                        PrintOperacoesDiversas.Print(doc, settings);
                        break;
                    case TiposDocumento.Recibo:
                    case TiposDocumento.RECIBOESTORNO:
                        if (doc.Utilizador != null) // caso seja Recibo de utilizadores
                            PrintTicket2.Print(doc, settings);
                        else
                        {
                            NewDocumento_Print p = new NewDocumento_Print(doc, tipoimpressao);
                            p.Print(settings);
                        };
                        break;
                    default:
                        {
                            NewDocumento_Print p = new NewDocumento_Print(doc, tipoimpressao);
                            p.Print(settings);
                            break;
                        }
                }
                MarkPrinted(doc);
            }
        }

        /// <summary>
        /// Prints a reference-only page. Unlike PrintDoc, it does not mark the document printed.
        /// </summary>
        public static void PrintMB(MBReferencia referencia, ReportSettings settings)
        {
            NewDocumento_Print p = new NewDocumento_Print(referencia);

            p.Print(settings);
        }
        #endregion

        #region PDF

        /// <summary>
        /// Returns the PDF bytes, or null when the hash check or the type's print setting rules it
        /// out. There is no preview exception here.
        /// </summary>
        public static byte[] PrintPDF(Documento doc)
        {
            //Caso seja manual não imprime
            if (doc.Hash == "0")
                return null;

            if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                return null;

            {
                NewDocumento_Print p = new NewDocumento_Print(doc, TipoEmpressao.Normal);

                return p.PrintPDF();
            }
        }

        /// <summary>
        /// Renders all copies into a new PdfDocument and returns its bytes. When the series defines
        /// no copy count, one copy is produced, not the printer default.
        /// </summary>
        public byte[] PrintPDF()
        {
            if (_doc == null)
                return null;

            {
                PdfDocument document = new PdfDocument();

                if ((_doc.TipoDocumento != null) && _doc.Serie.GetCopias() != 0)
                    _numerocopias = _doc.Serie.GetCopias();
                else
                    _numerocopias = 1;

                PrintPages(ref document);

                byte[] bytes;
                using (var stream = new System.IO.MemoryStream())
                {
                    // The false argument leaves the stream open; the bytes are copied out before
                    // the using block disposes of it.
                    document.Save(stream, false);
                    bytes = stream.ToArray();
                }
                MarkPrinted(_doc);
                return bytes;
            }
        }

        public static void PrintPDF(Documento doc, string caminho)
        {
            PrintPDF(doc, caminho, TipoEmpressao.Normal);
        }

        /// <summary>
        /// excludeoriginal is the copy filter, so Original or Outras can produce only the first
        /// copy or only the later ones.
        /// </summary>
        public static void PrintPDF(Documento doc, string caminho, TipoEmpressao excludeoriginal)
        {
            //Caso seja manual não imprime
            if (doc.Hash == "0")
                return;

            if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                return;

            {
                NewDocumento_Print p = new NewDocumento_Print(doc, excludeoriginal);

                p.PrintPDF(caminho);
            }
        }

        /// <summary>
        /// Writes the PDF to a file path.
        /// </summary>
        void PrintPDF(string caminho)
        {
            // Every '/' in the path becomes a space: "a/b.pdf" becomes "a b.pdf".
            caminho = caminho.Replace('/', ' ');
            if (_doc == null)
                return;

            {
                PdfDocument document = new PdfDocument();

                if ((_doc.TipoDocumento != null) && _doc.Serie.GetCopias() != 0)
                    _numerocopias = _doc.Serie.GetCopias();
                else
                    _numerocopias = 1;

                PrintPages(ref document);

                document.Save(caminho);
                MarkPrinted(_doc);
            }
        }

        /// <summary>
        /// Renders recursively, one page per call. Each call first adds a page and a new PDFDraw,
        /// then draws the current copy, and recurses while ForceRepeat holds or copies remain. With
        /// 2 copies, call 1 draws copy 1 and recurses, and call 2 draws copy 2 and stops.
        /// </summary>
        void PrintPages(ref PdfDocument document)
        {
            PdfPage ppage = document.AddPage();

            ppage.Orientation = PdfSharp.PageOrientation.Portrait;
            XGraphics graph = XGraphics.FromPdfPage(ppage);

            p = new QuabeLor.Print.PDFDraw(graph, true);

            _valorInicio = 0;
            // This guard runs after the page has already been added.
            if (!ForceRepeat && _numeropaginas == _numerocopias)
                return;

            if (!ForceRepeat)
            {
                _numeropaginas++;
            }

            if ((_tipoimpressao == TipoEmpressao.Normal) || (_tipoimpressao == TipoEmpressao.Original && _numeropaginas == 1) || (_tipoimpressao == TipoEmpressao.Outras && _numeropaginas > 1))
            {
                // Types without a case here, such as FACTURAEXPORT, leave the added page blank.
                switch (_doc.TipoDocumento.Tipo)
                {
                    case TiposDocumento.CONSIGNACAOCLIENTE:
                    case TiposDocumento.Factura:
                    case TiposDocumento.VENDADINHEIRO:
                    case TiposDocumento.FACTURARECIBO:
                    case TiposDocumento.GUIATRANSPORTE:
                    case TiposDocumento.GUIARECEPCAOFORNECEDOR:
                    case TiposDocumento.ENCOMENDACLIENTE:
                    case TiposDocumento.DOCUMENTOINTERNO:
                    case TiposDocumento.EMTRADA:
                    case TiposDocumento.MARCARECEPCAO:
                    case TiposDocumento.MARCARECEPCAOENTRADA:
                        PrintFactura();
                        break;
                    case TiposDocumento.RESERVAMESA:
                    case TiposDocumento.ENTREGAMATERIAL:
                    case TiposDocumento.CREDITOCONSUMIDOR:
                    case TiposDocumento.ORCAMENTO:
                    case TiposDocumento.NotaCredito:
                    case TiposDocumento.LIQUIDACAOCARTAO:
                    case TiposDocumento.GUIARECEPCAO:
                    case TiposDocumento.OPERACOESDIVERSAS:
                    case TiposDocumento.ENCOMENDAPRODUCAOCABECALHO:
                    case TiposDocumento.PROFORMA:
                    case TiposDocumento.OPERACOESEXTERIOR:
                    case TiposDocumento.FACTURAFINANCEIRA:
                        PrintRecibo();
                        break;
                    case TiposDocumento.FOLHABONIFICACOES:
                    case TiposDocumento.CONTROLOIUC:
                    case TiposDocumento.NotaDebito:
                        PrintTicket();
                        break;
                    case TiposDocumento.RECIBOESTORNO:
                    case TiposDocumento.Recibo:
                    case TiposDocumento.NotaDeCarregamento:
                        PrintVendaDinheiro();
                        break;
                }
            }

            if (ForceRepeat)
                PrintPages(ref document);
            else if (!(_numeropaginas == _numerocopias))
                PrintPages(ref document);

            // Called in every call of PrintPages, after its recursive call has returned.
            DocumentosEmAberto(ref document);
        }

        #endregion
    }
}
