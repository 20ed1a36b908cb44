/*
 * Builds a ticket as a sequence of positioned items and outputs it in one of three ways: through a
 * Windows print job (PrintDocument with PrintPreview.Run), into a PDF with PdfSharp, or as raw
 * printer commands through OPOSTicketList. Each drawing call checks _UsaDriverPOS. In driver mode
 * it appends a TicketText, TicketLine or TicketBitmap to ListaImpressao at the running vertical
 * cursor _y; otherwise it appends an OPOSTicket entry. Font size and style live in fields that the
 * overloads set and that later calls keep using. Print replays the items: PrintTicket draws them
 * all on one page, while PrintTicketPDF splits them across pages by shifting a shared offset.
 */
using QuabeLor.Applications;
using QuabeLor.SIGE3.Reports;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using QRCode4CS;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace QuabeLor.Print.Tickets
{
    public class Ticket
    {
        /// <summary>
        /// When set by Print(Image, bool), pd_PrintPage draws into this image instead of the page;
        /// it stays set for later jobs on this instance.
        /// </summary>
        Graphics BitMapGraphics;
        ReportSettings _settings;
        OPOSTicket t;
        string _nome;
        /// <summary>
        /// Ticket width, used for full-width items, for centring the QR code, and for the preview
        /// paper size and OPOS column widths.
        /// </summary>
        int xx;
        int _indexh = 0;
        int _copias = 1;
        /// <summary>
        /// Created lazily by the OPOSTicketList property and dropped after each Print, so the next
        /// job starts with a new list.
        /// </summary>
        OPOSTicketList _opostexts;
        /// <summary>
        /// Driver-mode items in call order; they are kept across Print calls until Clear.
        /// </summary>
        ImpressaoTicketsListaList _listaimpressao;
        string _printername = "";
        /// <summary>
        /// True routes drawing calls to ListaImpressao for driver, preview or PDF output; false
        /// routes them to the OPOS command list.
        /// </summary>
        bool _UsaDriverPOS = true;

        /// <summary>
        /// Current font size and style, stored by the overloads that take them and applied to every
        /// later text call.
        /// </summary>
        int _fontSize;
        System.Drawing.FontStyle _fontStyle;
        int _x = 0;

        /// <summary>
        /// Vertical cursor in driver mode. The line-ending text variants, Line, Bitmap without a y,
        /// and MoveR advance it.
        /// </summary>
        int _y = 0;

        string _fontName = "Arial";

        /// <summary>
        /// Running shift applied to items during PDF pagination; Print resets it before each PDF
        /// build.
        /// </summary>
        int offset = 0;

        /// <summary>
        /// Always uses driver mode, with the given settings as they are.
        /// </summary>
        public Ticket(ReportSettings printerSettings, string nome, int width, int copias)
        {

            _settings = printerSettings;
            _nome = nome;

            xx = width;
            _UsaDriverPOS = true;
            _copias = copias;
        }
        public Ticket(string nome, int width, string printername, bool usadriver, bool preview, int copias, string PDFFile = "")
        {
            _nome = nome;
            _printername = printername;
            _copias = copias;
            xx = width;
            _indexh = 0;

            // A PDF target forces driver mode, since the PDF path renders the driver item list.
            usadriver |= !string.IsNullOrEmpty(PDFFile);

            _UsaDriverPOS = usadriver | preview;


            // Direct OPOS printing needs no PrinterSettings, so _settings stays null in that case.
            if (usadriver == false && preview == false)
                _opostexts = new OPOSTicketList(printername, xx);
            else
            {
                if (string.IsNullOrEmpty(printername))
                {
                    PrinterSettings ps = new PrinterSettings();
                    // Stops at the default printer. If none is flagged as default, ps ends on the
                    // last installed printer, or keeps its own default if the list is empty.
                    for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                    {
                        ps.PrinterName = PrinterSettings.InstalledPrinters[i];
                        if(ps.IsDefaultPrinter)
                        {
                            break;
                        }
                    }
                        
                    ps.Copies = (short)_copias;
                    _settings = new ReportSettings(ps, preview, SettingsTipos.Nenhum);
                }
                else
                {
                    PrinterSettings ps = new PrinterSettings
                    {
                        PrinterName = printername,
                        Copies = (short)_copias
                    };
                    _settings = new ReportSettings(ps, preview, SettingsTipos.Nenhum);
                }
            }

            // In OPOS mode _settings is null, but that mode is only reached with an empty PDFFile.
            if (_settings != null)
                _settings.PDFFile = PDFFile;
        }

        /// <summary>
        /// Resets the cursor and drops the driver items; the OPOS list and the font state are left
        /// as they are.
        /// </summary>
        public void Clear()
        {
            _y = 0;
            _listaimpressao = null;
        }
        #region métodos de posição
        /// <summary>
        /// In driver mode y moves the vertical cursor; in OPOS mode it becomes a spacing entry
        /// instead.
        /// </summary>
        public void MoveR(int x, int y)
        {
            _x += x;
            if (_UsaDriverPOS)
                _y += y;
            else
                OPOSTicketList.Add(new OPOSTicket(0, xx, y, OPOSTextTipos.Espacamento, 0, 0, true));
        }

        #endregion

        #region métodos Linha

        public void Line()
        {
            // The cursor moves 2 before and 2 after, so the rule sits 2 below the previous content
            // and the next item starts 4 below it.
            _y += 2;
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketLine(0, _y, xx, 0)));
            else
                OPOSTicketList.Add(new OPOSTicket(0, xx, 1, OPOSTextTipos.Linha, 2, 2, true));

            _y += 2;
        }

        public void Line(int x, int width)
        {
            // Same as Line() but with 4 units on each side and a given start and width.
            _y += 4;
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketLine(x, _y, width, 0)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, 1, OPOSTextTipos.Linha, 2, 2, true));

            _y += 4;
        }
        #endregion

        /// <summary>
        /// Created on first use with the current printer name and width; creating it sends the
        /// start sequence to the printer.
        /// </summary>
        OPOSTicketList OPOSTicketList
        {
            get
            {
                if (_opostexts == null)
                {
                    _opostexts = new OPOSTicketList(_printername, xx);
                }
                return _opostexts;
            }
        }



        /// <summary>
        /// Created on first use, including after Clear.
        /// </summary>
        ImpressaoTicketsListaList ListaImpressao
        {
            get
            {
                if (_listaimpressao != null)
                    return _listaimpressao;
                else
                {
                    _listaimpressao = new ImpressaoTicketsListaList();

                    return _listaimpressao;
                }
            }
        }

        #region métodos Texto normal

        /// <summary>
        /// Does not move the cursor, so several Text calls at different x share one row; nextline
        /// is passed on to the item.
        /// </summary>
        public void Text(int x,int width, int heigth, string text,bool nextline)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketText(text, x, _y, width, heigth,  TextAlign.Left, _fontName, _fontSize, _fontStyle, nextline)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, heigth, OPOSTextTipos.Texto, text, TextAlign.Left, _fontSize,_fontStyle,nextline));
        }
        
        public void Text(int x, int width, int heigth, string text)
        {
            Text(x, width, heigth, text, false);
        }
        
        /// <summary>
        /// The font size and style set here stay in effect for later calls.
        /// </summary>
        public void Text(int x, int width, int heigth, string text, int fontSize,System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            Text(x, width, heigth, text, false);
        }
        
        public void Text(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            Text(x, width, heigth, text, false);
        }

        public void Text(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            Text(x, width, heigth, text, false);
        }

        #endregion

        #region métodos Texto normal Linha

        /// <summary>
        /// Works like Text with the line flag set, then moves the cursor down by the height.
        /// </summary>
        public void TextL(int x, int width, int heigth, string text)
        {
            Text(x, width, heigth, text,true);
            _y += heigth;
        }
        
        public void TextL(int x, int width, int heigth, string text, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextL(x, width, heigth, text);
        }
        
        public void TextL(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            TextL(x, width, heigth, text);
        }

        public void TextL(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            TextL(x, width, heigth, text);
        }

        #endregion

        #region métodos Texto Center

        public void TextC(int x, int width, int heigth, string text,bool nextline)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketText(text, x, _y, width, heigth,  TextAlign.Center, _fontName, _fontSize, _fontStyle, false)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, heigth, OPOSTextTipos.Texto, text, TextAlign.Center, _fontSize, _fontStyle, nextline));
        }
        
        public void TextC(int x, int width, int heigth, string text)
        {
            TextC(x, width, heigth, text,false);
        }

        public void TextC(int x, int width, int heigth, string text, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextC(x, width, heigth, text,false);
        }

        public void TextC(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            TextC(x, width, heigth, text,false);
        }

        public void TextC(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            TextC(x, width, heigth, text,false);
        }

        #endregion

        #region métodos Texto Center Linha

        /// <summary>
        /// Always passes the line flag and advances the cursor by the height.
        /// </summary>
        public void TextCL(int x, int width, int heigth, string text)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketText(text, x, _y, width, heigth, TextAlign.Center, _fontName, _fontSize, _fontStyle, true)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, heigth, OPOSTextTipos.Texto, text, TextAlign.Center, _fontSize, _fontStyle, true));
            _y += heigth;
        }
        public void TextCL(int x, int width, int heigth, string text, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextCL(x, width, heigth, text);
        }
        public void TextCL(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            TextCL(x, width, heigth, text);
        }
        /// <summary>
        /// Swaps the font name for this call only; size and style changes made by the other
        /// overloads persist.
        /// </summary>
        public void TextCL(int x, int width, int heigth, string text, string fontName)
        {
            string oldFntname = _fontName;
            _fontName = fontName;
            TextCL(x, width, heigth, text);
            _fontName = oldFntname;
        }
        public void TextCL(int x, int width, int heigth, string text, string fontName, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextCL(x, width, heigth, text, fontName);
        }
        public void TextCL(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            TextCL(x, width, heigth, text);
        }
        #endregion

        #region métodos Texto Right

        public void TextR(int x, int width, int heigth, string text,bool nextline)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketText(text, x, _y, width, heigth, TextAlign.Right, _fontName, _fontSize, _fontStyle,nextline)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, heigth, OPOSTextTipos.Texto, text, TextAlign.Right, _fontSize, _fontStyle,nextline));
        }
        

        public void TextR(int x, int width, int heigth, string text, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextR(x, width, heigth, text,false);
        }
        public void TextR(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            TextR(x, width, heigth, text,false);
        }
        public void TextR(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            TextR(x, width, heigth, text,false);
        }

        #endregion

        #region métodos Texto Right Linha

        public void TextRL(int x, int width, int heigth, string text)
        {
            TextR(x, width, heigth, text,true);
            _y += heigth;
        }
        public void TextRL(int x, int width, int heigth, string text, int fontSize, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = fontSize;
            _fontStyle = fontStyle;
            TextRL(x, width, heigth, text);
        }
        public void TextRL(int x, int width, int heigth, string text, int fontSize)
        {
            _fontSize = fontSize;
            TextRL(x, width, heigth, text);
        }
        public void TextRL(int x, int width, int heigth, string text, System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
            TextRL(x, width, heigth, text);
        }
        #endregion

        /// <summary>
        /// Changes the font for all later text calls without adding an item.
        /// </summary>
        public void FontSet(int size, System.Drawing.FontStyle fontStyle)
        {
            _fontSize = size;
            _fontStyle = fontStyle;
        }
        public void FontSet(int size)
        {
            _fontSize = size;
        }
        public void FontSet(System.Drawing.FontStyle fontStyle)
        {
            _fontStyle = fontStyle;
        }


        #region Imprimir Bitmaps

        /// <summary>
        /// Uses the given y as is and leaves the cursor alone. In OPOS mode the image itself is not
        /// passed on.
        /// </summary>
        public void Bitmap(int x,int y,  int width, int height,Bitmap bitmap)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketBitmap( bitmap,x,  y,  width,  height)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, height, OPOSTextTipos.Image, "", TextAlign.Center, 0, System.Drawing.FontStyle.Regular, true));
        }

        /// <summary>
        /// Places the image at the cursor and moves the cursor down by its height, in both modes.
        /// </summary>
        public void Bitmap(int x, int width, int height, Bitmap bitmap)
        {
            if (_UsaDriverPOS)
                ListaImpressao.Add(new ImpressaoTicketsLista(new TicketBitmap(bitmap, x, _y, width, height)));
            else
                OPOSTicketList.Add(new OPOSTicket(x, width, height, OPOSTextTipos.Image, "", TextAlign.Center, 0, System.Drawing.FontStyle.Regular, true));

            _y += height;
        }
        #endregion

        #region CodigoBarras

        /// <summary>
        /// Forces the code to 10 characters: longer input is truncated ("123456789012" gives
        /// "1234567890") and shorter input is left-padded with zeros ("12345" gives "0000012345").
        /// </summary>
        public void PrintCodigoBarras(string s)
        {
            if (s.Length > 10)
                s = s.Substring(0, 10);

            while (s.Length < 10)
                s = "0" + s;

            // Driver mode draws the code with the named barcode font, then the readable text under
            // it. Both TextCL calls change the current font to size 7, Regular, for later calls.
            if (_UsaDriverPOS)
            {
                string s2 = "*" + s + "*";
                s = "*d" + s + "D*";
                TextCL(0, xx, 7, s, "Code3of9", 24, System.Drawing.FontStyle.Regular);
                TextCL(0, xx, 2, s2, 7, System.Drawing.FontStyle.Regular);
            }
            else
            {
                OPOSTicketList.Add(new OPOSTicket(0, xx, 7, OPOSTextTipos.BarCode, s, TextAlign.Center, 0, System.Drawing.FontStyle.Regular, true));
            }
        }

        public void PrintCodigoBarrasQRCode(string NSerie,bool imprimelinha)
        {
            System.Drawing.Brush br = new SolidBrush(System.Drawing.Color.Black);
            // Encodes NSerie and paints each dark module as a 6-pixel square on a white bitmap.
            var qr = new QRCode4CS.QRCode(new Options(NSerie));
            qr.Make();
            int _modCount = qr.GetModuleCount();

            if (_modCount > 0)
            {
                int _bitPixels = 6;

                Bitmap _mapObj = new Bitmap(_modCount * _bitPixels, _modCount * _bitPixels);

                Graphics _gContext = Graphics.FromImage(_mapObj);

                _gContext.FillRectangle(new SolidBrush(System.Drawing.Color.White),0, 0,
                    _modCount * _bitPixels, _modCount *_bitPixels);

                for (int r = 0; r < _modCount; r++)
                {
                    for (int c = 0; c < _modCount; c++)
                    {
                        bool _blackish = qr.IsDark(r, c);

                        if (_blackish)
                            _gContext.FillRectangle(br, r * _bitPixels, c * _bitPixels, _bitPixels, _bitPixels);
                    }
                }

                // The image is placed at one eighth of its pixel size and centred. For example, 21
                // modules give 126 pixels and a width of 15; with xx 65, x is 25. Both modes
                // advance the cursor by that height.
                Bitmap((xx - _mapObj.Width / 8) / 2, _mapObj.Width / 8, _mapObj.Height / 8, _mapObj);

                // Adds 2 units of space, then the serial number centred below the code.
                if (imprimelinha)
                {
                    MoveR(0,2);
                    TextCL(0, xx, 5, NSerie, 8, System.Drawing.FontStyle.Regular);
                }
            }

        }

        /// <summary>
        /// Passes the text on unchanged, with no length limit or padding.
        /// </summary>
        public void PrintCodigoBarrasSemLimite(string s)
        {


            if (_UsaDriverPOS)
            {
                string s3 = "*" + s + "*";
                TextCL(0, xx, 7, s, "Zebra-BarCode_UPCA", 24, System.Drawing.FontStyle.Regular);
                TextCL(0, xx, 2, s3, 7, System.Drawing.FontStyle.Regular);
            }
            else
            {
                OPOSTicketList.Add(new OPOSTicket(0, xx, 7, OPOSTextTipos.BarCode, s, TextAlign.Center, 0, System.Drawing.FontStyle.Regular, true));
            }
        }


        #endregion

        #region Impressao Direta

        /// <summary>
        /// When above zero, overrides the OPOS characters per line before printing. Text entries
        /// reset that value from their font size, so the override governs only rules printed before
        /// the first text entry.
        /// </summary>
        public int Caracteres { get; set; }

        /// <summary>
        /// Repeats once per copy. Each pass of the PDF branch rebuilds the document and replaces
        /// the file, and each OPOS pass resends the whole list.
        /// </summary>
        public void Print()
        {
            for (int _i = 0; _i < _copias; _i++) { 
                if (_settings != null && !string.IsNullOrEmpty(_settings.PDFFile))
                {

                    offset = 0;
                    var document = new PdfDocument();

                    PrintPages(ref document);
                    if (File.Exists(_settings.PDFFile))
                        File.Delete(_settings.PDFFile);
                    document.Save(_settings.PDFFile);
                }
                else if (_UsaDriverPOS || (_settings != null && _settings.Preview))
                {
                    PrintDocument pd = new PrintDocument();
                    pd.DocumentName = _nome;

                    pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    // Preview paper is xx * 3.9 wide and three times that tall; for xx 65 that is
                    // 253 by 760.
                    if (_settings != null && _settings.Preview)
                        pd.DefaultPageSettings.PaperSize =
                            new PaperSize("Ticket", (int)(xx * 3.9), (int)(xx * 3.9 * 3.0));

                    PrintPreview.Run(pd, _settings);
                    // The printer settings hold the copies (Copies), so this one job prints them all.
                    break;
                }
                else
                {
                    if (Caracteres > 0)
                        OPOSTicketList.Carecteres = Caracteres;
                    if (OPOSTicketList.Print())
                    {

                    }
                    else
                    {
                        // A failed send is logged, and the loop still goes on to the next copy.
                        CalteviaApplicationBase.Log("Erro a imprimir");
                    }
                }
            }

            // Drops the OPOS list so the next job starts a new one; driver items stay until Clear.
            _opostexts = null;
        }

        /// <summary>
        /// Adds pages until PrintTicketPDF reports that every item has been drawn (-1). Each call
        /// resumes at the index the previous one returned.
        /// </summary>
        private void PrintPages(ref PdfDocument document)
        {
            
            int maxY = 0;
            do
            {
                PdfPage page = document.AddPage();
                page.Orientation = PdfSharp.PageOrientation.Portrait;
                XGraphics gfx = XGraphics.FromPdfPage(page);

                PDFDraw dr = new PDFDraw(gfx, true);

                maxY = PrintTicketPDF(dr, maxY);

            } while (maxY!=-1);
        }

        /// <summary>
        /// Builds the PDF in memory and returns its bytes instead of writing a file.
        /// </summary>
        public byte[] PrintPdf()
        {
            var document = new PdfDocument();

            PrintPages(ref document);

            byte[] bytes;
            using (var stream = new MemoryStream())
            {
                document.Save(stream, false);
                bytes = stream.ToArray();
            }

            return bytes;
        }

        /// <summary>
        /// Renders the driver items into the given image through a print job; skipped in OPOS mode
        /// unless force is set.
        /// </summary>
        public void Print(System.Drawing.Image bitmap, bool force = false)
        {
            if (_UsaDriverPOS || force)
            {
                BitMapGraphics = Graphics.FromImage(bitmap);

                PrintDocument pd = new PrintDocument();
                pd.DocumentName = _nome;
                pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                PrintPreview.Run(pd, _settings);

            }
        }

        /// <summary>
        /// Draws every item on one page, into BitMapGraphics when that is set and onto the page
        /// otherwise.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            Draw dr;

            if (BitMapGraphics == null)
                dr = new Draw(e.Graphics, false);
            else
                dr = new Draw(BitMapGraphics, false);

            PrintTicket(dr);
        }

        /// <summary>
        /// Draws items from index posi and returns the index of the first item that falls below Y
        /// 190, or -1 when all fit. The first item of each page shifts offset so that it lands at Y
        /// 30. Starting with offset 0 and an item at 0, offset becomes -30 and items move down 30;
        /// an item stored at 165 then reads 195 and starts the next page. There, offset grows by
        /// 195 - 30 to 135, and the item reads 30.
        /// </summary>
        int PrintTicketPDF(IDraw dr, int posi)
        {

            int maxY = 0;
            int k = posi;

            for (; k < ListaImpressao.Count; k++)
            {
                if (ListaImpressao[k].Valor.GetType().Equals(typeof(TicketText)))
                {
                    TicketText cu = (TicketText)ListaImpressao[k].Valor;

                    if (k == posi)
                    { 
                        offset += cu.Y - 30;
                    }
                    
                    cu.SetOffset(offset);

                    if (cu.Y > 190)
                        return k;

                    cu.Print(dr, ref maxY);
                }
                else if (ListaImpressao[k].Valor.GetType().Equals(typeof(TicketLine)))
                {
                    TicketLine cu = (TicketLine)ListaImpressao[k].Valor;
                    if (k == posi)
                    {
                        offset += cu.Y - 30;
                    }
                    cu.SetOffset(offset);
                    if (cu.Y > 190)
                        return k;
                    dr.Line(cu.X, cu.Y+maxY, cu.Width, cu.Height);
                }
                else if (ListaImpressao[k].Valor.GetType().Equals(typeof(TicketBitmap)))
                {
                    TicketBitmap cu = (TicketBitmap)ListaImpressao[k].Valor;

                    if (k == posi)
                    {
                        offset += cu.Y - 30;
                    }

                    cu.SetOffset(offset);
                    if (cu.Y > 190)
                        return k;
                    cu.Print(dr, maxY);
                }
            }

            return -1;
        }
        /// <summary>
        /// Draws all items without paging and returns the lowest bottom edge reached. yadd is
        /// passed to TicketText.Print by reference, and later lines and bitmaps are shifted by the
        /// value it comes back with.
        /// </summary>
        int PrintTicket(IDraw dr)
        {
            int maxY = 0;
            int yadd = 0;
            for (int i = 0; i < ListaImpressao.Count; i++)
            {
                if (ListaImpressao[i].Valor.GetType().Equals(typeof(TicketText)))
                {
                    TicketText cu = (TicketText)ListaImpressao[i].Valor;

                    int yy = cu.Print(dr, ref yadd);
                    if (yy > maxY)
                        maxY = yy;
                }
                else if (ListaImpressao[i].Valor.GetType().Equals(typeof(TicketLine)))
                {
                    TicketLine cu = (TicketLine)ListaImpressao[i].Valor;
                    dr.Line(cu.X, cu.Y + yadd, cu.Width, cu.Height);

                    if ((cu.Y + yadd + cu.Height) > maxY)
                        maxY = (cu.Y + yadd + cu.Height);

                }
                else if (ListaImpressao[i].Valor.GetType().Equals(typeof(TicketBitmap)))
                {
                    TicketBitmap cu = (TicketBitmap)ListaImpressao[i].Valor;

                    int yy = cu.Print(dr, yadd);
                    if (yy > maxY)
                        maxY = yy;
                }
            }

            return maxY;
        }
        public int GetY()
        {
            return _y;
        }

        /// <summary>
        /// Sends a print-to-file job to a temporary file only to get a PrintPage callback, and
        /// draws the items into a 510 by 3200 bitmap at 180 dpi. It then copies a strip maxY * 3.9
        /// + 60 pixels tall into the result, shifted down 30, and returns it through ImageToArray.
        /// </summary>
        public byte[] PrintBitmap()
        {
            int maxY = 0;

            string s = Path.GetTempFileName();

            PrinterSettings ps = ReportSettings.GetPrinterSettings(_settings);
            if (ps == null)
                ps = new PrinterSettings();
            ps.PrintFileName = s;
            ps.PrintToFile = true;

            PrintDocument pd = new PrintDocument() { DocumentName = _nome, PrinterSettings = ps };
            pd.DefaultPageSettings.PrinterResolution.Kind = PrinterResolutionKind.High;

            Bitmap bitmap = null;
            pd.PrintPage += (sender, e) =>
            {
                bitmap = new Bitmap(510, 3200);
                bitmap.SetResolution(180.0F, 180.0F);
                using (Graphics p = Graphics.FromImage(bitmap))
                {
                    // These quality settings apply to the page graphics; the drawing itself goes
                    // to the bitmap graphics p.
                    e.Graphics.InterpolationMode =
                        System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    

                    p.Clear(System.Drawing.Color.White);
                    Draw dr = new Draw(p, false);
                    maxY = PrintTicket(dr);
                }

            };
            pd.Print();

            Bitmap res = new Bitmap(bitmap.Width, (int)(maxY * 3.9) + 60);
            res.SetResolution(180.0F, 180.0F);
            using (Graphics g = Graphics.FromImage(res))
            {
                g.DrawImage(bitmap, new Rectangle(0, 30, res.Width, res.Height), new Rectangle(0, 0, res.Width, res.Height), System.Drawing.GraphicsUnit.Pixel);
            }

            byte[] ba= res!=null?res.ImageToArray():new byte[0];

            return ba;
        }

        #endregion
    }


    /// <summary>
    /// A bitmap item placed at a fixed position; Y subtracts the pagination offset.
    /// </summary>
    internal class TicketBitmap
    {
        Bitmap _bmp;
        int _x;
        int _y;
        int _width;
        int _height;
        public TicketBitmap(Bitmap bmp, int x, int y, int width, int height)
        {
            _bmp = bmp;
            _x = x;
            _y = y;
            _width = width;
            _height = height;
        }
        /// <summary>
        /// Replaces the offset rather than adding to it; Ticket passes its running total.
        /// </summary>
        public void SetOffset(int off)
        {
            _offset = off;
        }
        int _offset = 0;
        public int Y { get { return _y - _offset; } }
        public int Height { get { return _height; } }

        /// <summary>
        /// Returns the bottom edge, Y + yadd + height, so callers can track how far the drawing
        /// reached.
        /// </summary>
        internal int Print(IDraw dr, int yadd)
        {
            dr.Bitmap(_x, Y+yadd, _width, _height, _bmp);
            return Y+yadd + _height;
        }
    }

    /// <summary>
    /// A line item. Y is the stored value minus the offset last set by SetOffset, and the Y setter
    /// changes only the stored value.
    /// </summary>
    internal class TicketLine
    {
        int _x;
        int _y;
        int _width;
        int _height;

        public TicketLine(int x, int y, int width, int height)
        {
            _x = x;
            _y = y;
            _width = width;
            _height = height;
        }
        public int X { get { return _x; } set { _x = value; } }

        public void SetOffset(int off)
        {
            _offset = off;
        }
        int _offset = 0;
        public int Y { get { return _y - _offset; } set { _y = value; } }
        public int Width { get { return _width; } set { _width = value; } }
        public int Height { get { return _height; } set { _height = value; } }
    }
}
