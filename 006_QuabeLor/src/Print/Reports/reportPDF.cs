/*
 * Draws onto the pages of an existing PDF with PdfSharp, then saves, prints or merges the result,
 * and models the entries of a report layout. ReportPDFPage opens a template, wraps each page's
 * XGraphics in a PDFDraw and passes it to the OnPrintPage or OnPrintPageVariavel subscribers,
 * which do the drawing. The filled document is then saved to a given path, or written to temp.pdf
 * in the application-data folder and sent to a printer. RList stands for one entry of a report
 * held by a ReportDesign, and it forwards height queries and printing to that parent according to
 * its Tipo. ListRow pairs a row object with a level, a list of ListRow entries and print-state
 * flags.
 */
using QuabeLor.Print.PDFS;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Text;

namespace QuabeLor.Print.Reports
{
    /// <summary>
    /// Level, row and list are fixed at construction. Only Index and the three printed flags can
    /// change afterwards, and they start at 0 and false.
    /// </summary>
    class ListRow
    {
        private int _level;
        private object _row;
        private List<ListRow> _list;
        private int _index;
        private bool _linePrinted;
        private bool _headerPrinted;
        private bool _footerPrinted;

        public ListRow(int level, object row, List<ListRow> list)
        {
            _level = level;
            _row = row;
            _list = list;
            _index = 0;
            _linePrinted = false;
            _headerPrinted = false;
            _footerPrinted = false;
        }

        public int level
        {
            get
            {
                return _level;
            }
        }
        public object row
        {
            get
            {
                return _row;
            }
        }
        public List<ListRow> list
        {
            get
            {
                return _list;
            }
        }

        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }

        public bool LinePrinted
        {
            get
            {
                return _linePrinted;
            }
            set
            {
                _linePrinted = value;
            }
        }

        public bool HeaderPrinted
        {
            get
            {
                return _headerPrinted;
            }
            set
            {
                _headerPrinted = value;
            }
        }

        public bool FooterPrinted
        {
            get
            {
                return _footerPrinted;
            }
            set
            {
                _footerPrinted = value;
            }
        }
    }

    public class ReportPDFPage
    {
        /// <summary>
        /// Replaced by a new PDFDraw for every page drawn, so after a pass it wraps only the last
        /// page's XGraphics.
        /// </summary>
        protected IDraw draw;

        public ReportPDFPage()
        {
        }

        /// <summary>
        /// Receives the drawing surface and the zero-based page index within one copy.
        /// </summary>
        public delegate void EventPrintPage(IDraw gfx, int pagina);
        /// <summary>
        /// Returning true makes PrintVariavel draw the same page again, on a fresh surface.
        /// </summary>
        public delegate bool EventPrintPageVariavel(IDraw gfx);

        /// <summary>
        /// startpag keeps rising across copies while the handler's index restarts each copy. With
        /// _paginas = 2 and copias = 3, template pages 0 to 5 are drawn and the handler sees
        /// 0,1,0,1,0,1, so the template must hold at least _paginas × copias pages. A missing
        /// caminho does nothing.
        /// </summary>
        public void PrintSave(string caminho, int _paginas, short copias, string caminhosave)
        {
            if (System.IO.File.Exists(caminho))
            {
                int startpag = 0;
                PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(caminho);
                for (int c = 0; c < copias; c++)
                {
                    for (int i = 0; i < _paginas; i++)
                    {
                        PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[startpag]);
                        draw = new PDFDraw(gfx, true);
                        PrintPage(draw, i);
                        startpag++;
                    }
                }
                document.Save(caminhosave);
            }
        }

        /// <summary>
        /// Draws the first _paginas pages once, saves them to temp.pdf, sends that same file
        /// through PrintDoc copias times and then deletes it. Copies are produced by reprinting the
        /// file, not by redrawing pages.
        /// </summary>
        public void Print(string caminho, int _paginas, short copias)
        {
            if (System.IO.File.Exists(caminho))
            {
                PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(caminho);
                for (int i = 0; i < _paginas; i++)
                {
                    PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[i]);
                    draw = new PDFDraw(gfx, true);
                    PrintPage(draw, i);
                }
                // This is the same fixed temp.pdf path that PrintVariavel writes and deletes.
                document.Save(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");

                for (int c = 0; c < copias; c++)
                {
                    PrintDoc(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");
                }

                System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");
            }
        }

        public event EventPrintPage OnPrintPage;
        /// <summary>
        /// Without a subscriber the pages are left as they were, but callers still save or print
        /// the document.
        /// </summary>
        private void PrintPage(IDraw gfx, int pagina)
        {
            if (OnPrintPage == null)
                return;
            OnPrintPage(gfx, pagina);
        }

        public event EventPrintPageVariavel OnPrintPageVariavel;
        /// <summary>
        /// Without a subscriber this returns false, so PrintVariavel draws each page exactly once.
        /// </summary>
        private bool PrintPageVariavel(IDraw gfx)
        {
            if (OnPrintPageVariavel == null)
                return false;
            return OnPrintPageVariavel(gfx);
        }

        /// <summary>
        /// Each of the first _paginas pages is drawn repeatedly for as long as the handler returns
        /// true, so the handler must eventually return false. Every pass draws over what earlier
        /// passes left on that page. The result is printed copias times through the external
        /// reader, via PrintDocByExe, rather than through Ghostscript.
        /// </summary>
        public void PrintVariavel(string caminho, int _paginas, short copias, string printername, string caminhoacrobat)
        {
            if (System.IO.File.Exists(caminho))
            {

                PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(caminho);
                
                for (int i = 0; i < _paginas; i++)
                {
                    bool imprimirnovamente = false;
                    do
                    {
                        PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(document.Pages[i]);
                        draw = new PDFDraw(gfx, true);
                        imprimirnovamente = PrintPageVariavel(draw);
                        // The XGraphics is disposed to end drawing on this page before the next
                        // pass opens a new one on the same page.
                        gfx.Dispose();
                    } while (imprimirnovamente);
                }

                // An older temp.pdf is removed before the new document is saved under that name.
                if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf"))
                    System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");

                document.Save(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");

                for (int c = 0; c < copias; c++)
                {
                    PrintDocByExe(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "temp.pdf", printername, caminhoacrobat);
                }

                // Any exception from this delete is swallowed, so a file that can't be removed
                // stays behind and the method still returns normally.
                try
                {
                    System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "temp.pdf");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// AdobeReaderPath is set on PdfFilePrinter itself, not on this instance, so it also holds
        /// for printers created later. The file is passed by name alone, and its folder is given as
        /// workingDirectory.
        /// </summary>
        public void PrintDocByExe(String caminho, String file, string printername, string caminhoacrobat)
        {
            PdfFilePrinter.AdobeReaderPath = caminhoacrobat;
            PdfFilePrinter printer = new PdfFilePrinter(file, printername);
            printer.workingDirectory = caminho;
            printer.Print(5000);
        }


        /// <summary>
        /// Renders the PDF to a JPEG with the Ghostscript wrapper, prints that image and deletes it; on Windows it returns
        /// silently when gsdll32.dll is not beside the executable (on Linux QuabeLor.dll.config maps it to Debian's libgs).
        /// </summary>
        public void PrintDoc(string filename)
        {
            bool rtn = false;
            PDFConvert converter = new PDFConvert();
            if (Environment.OSVersion.Platform != PlatformID.Unix && !System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\" + "gsdll32.dll"))
                return;

                converter.OutputToMultipleFile = false;
                converter.FirstPageToConvert = -1;
                converter.LastPageToConvert = -1;
                converter.FitPage = true;
                converter.JPEGQuality = 10;
                converter.OutputFormat = "jpeg";
                converter.ResolutionX = 150;
                converter.ResolutionY = 150;

                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                // Ghostscript is native code, which MONO_IOMAP does not reach: the image's path is built with the system's separator.
                string jpgfname = System.IO.Path.Combine(fi.DirectoryName, fi.Name + ".jpg");

                // Ticks are inserted before the extension until the name is unused, so
                // temp.pdf.jpg becomes temp.pdf<ticks>.jpg. This way an existing image is never
                // overwritten.
                while (System.IO.File.Exists(jpgfname))
                {
                    jpgfname = jpgfname.Replace(".jpg", string.Format("{1}{0}", ".jpg", DateTime.Now.Ticks));
                }

                // If the conversion returns false, nothing is printed and no image is deleted.
                rtn = converter.Convert(fi.FullName, jpgfname);

                // The rendered page goes to the default printer, filling the sheet.
                if (rtn)
                {
                    PrintDocument pd = new PrintDocument();
                    pd.DocumentName = fi.Name;
                    // The image is opened and disposed inside the handler, which releases the file
                    // before the delete below. HasMorePages is never set, so exactly one sheet is
                    // printed.
                    pd.PrintPage += (s, e) => { using (System.Drawing.Image img = System.Drawing.Image.FromFile(jpgfname)) e.Graphics.DrawImage(img, e.PageBounds); };
                    pd.Print();
                    System.IO.File.Delete(jpgfname);
                }
        }

        /// <summary>
        /// Appends every page of caminhonome2 after those of caminhonome, overwrites caminhonome
        /// with the result and deletes caminhonome2. Any exception along the way makes it return
        /// false instead of throwing.
        /// </summary>
        public static bool Concat(string caminhonome, string caminhonome2)
        {
            try
            {
                string file1 = caminhonome;
                string file2 = caminhonome2;

                // Open the output document
                PdfSharp.Pdf.PdfDocument outputDocument = new PdfSharp.Pdf.PdfDocument();

                // Open the documents
                string[] files = { file1, file2 };
                foreach (string file in files)
                {
                    // Open the document to import pages from it.
                    PdfSharp.Pdf.PdfDocument inputDocument = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                    
                    // Iterate pages
                    int count = inputDocument.PageCount;
                    for (int idx = 0; idx < count; idx++)
                    {
                        // Get the page from the external document...
                        PdfSharp.Pdf.PdfPage page = inputDocument.Pages[idx];
                        // ...and add it to the output document.
                        outputDocument.AddPage(page);
                    }
                }

                // Save the document...
                outputDocument.Save(caminhonome);
                // This delete runs only after the save succeeded, so a failed merge leaves both
                // inputs in place.
                System.IO.File.Delete(caminhonome2);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens and re-saves the document unchanged under a new path. A missing caminho is
        /// ignored.
        /// </summary>
        public void Save(string caminho, string caminhosave)
        {
            if (System.IO.File.Exists(caminho))
            {
                PdfSharp.Pdf.PdfDocument document = PdfSharp.Pdf.IO.PdfReader.Open(caminho);
                document.Save(caminhosave);
            }
        }
    }

    /// <summary>
    /// Set Pag and LastPage before the first read of Height. For page headers and footers the
    /// height depends on them, and it is cached when it is first computed.
    /// </summary>
    public class RList
    {
        /// <summary>
        /// ForcePageBreak and the four *PageBreak kinds have no case in CalcHeight or Print. They
        /// count as height 1 and draw nothing, and only GetHeightToClosePage handles some of them.
        /// </summary>
        public enum Tipos { PageHeader, PageFooter, PageBreak,
        ForcePageBreak, TableHeader, TableFooter,
        TableLine, TableTotais,
        PageHeaderPageBreak, PageFooterPageBreak,
        TableHeaderPageBreak, TableFooterPageBreak, PageParams };

        private ReportDesign parent;
        private long reportid;
        private RList.Tipos tipo;
        private object line;
        private int level;
        private int levelparent;
        private int y;
        private int pag;
        /// <summary>
        /// -1 marks a height that has not been computed yet.
        /// </summary>
        private int height = -1;
        private bool _lastpage = false;

        /// <summary>
        /// Shorthand for an entry with levelparent 0 and no line object.
        /// </summary>
        public RList(long reportid, ReportDesign parent, int level, RList.Tipos tipo)
            : this(reportid, parent, level, 0, null, tipo)
        {

        }

        public RList(long reportid, ReportDesign parent, int level, int levelparent, object line, RList.Tipos tipo)
        {
            this.reportid = reportid;
            this.parent = parent;
            this.level = level;
            this.levelparent = levelparent;
            this.line = line;
            this.tipo = tipo;
        }

        public long ReportID
        {
            get
            {
                return reportid;
            }
        }

        public RList.Tipos Tipo
        {
            get
            {
                return tipo;
            }
        }

        public object Line
        {
            get
            {
                return line;
            }
        }

        public int Level
        {
            get
            {
                return level;
            }
        }

        public int LevelParent
        {
            get
            {
                return levelparent;
            }
        }

        /// <summary>
        /// Computed once, then returned from the cache. Later changes to Pag or LastPage do not
        /// alter it.
        /// </summary>
        public int Height
        {
            get
            {
                SetHeight();
                return height;
            }
        }

        public int Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        public int Pag
        {
            get
            {
                return pag;
            }
            set
            {
                pag = value;
            }
        }

        /// <summary>
        /// A computed 0 is stored as 1, so a kind without a case in CalcHeight still occupies one
        /// unit.
        /// </summary>
        private void SetHeight()
        {
            if (height == -1)
                height = CalcHeight();
            if (height == 0)
                height = 1;
        }

        public bool LastPage
        {
            get
            {
                return _lastpage;
            }
            set
            {
                _lastpage = value;
            }
        }

        /// <summary>
        /// A page break's height is the parent's Y margin.
        /// </summary>
        private int CalcHeight()
        {
            switch (Tipo)
            {
                case RList.Tipos.PageParams:
                    return parent.GetPageParamsHeight(ReportID);
                case RList.Tipos.PageHeader:
                    return parent.GetPageHeaderHeight(ReportID, this.pag);
                case RList.Tipos.PageFooter:
                    return parent.GetPageFooterHeight(ReportID, this.pag, this.LastPage);
                case RList.Tipos.TableHeader:
                    return parent.GetTableHeaderHeight(ReportID, level, line);
                case RList.Tipos.TableFooter:
                    return parent.GetTableFooterHeight(ReportID, level, line);
                case RList.Tipos.TableLine:
                    return parent.GetTableLineHeight(ReportID, level, line);
                case RList.Tipos.TableTotais:
                    return parent.GetTableTotalsHeight(ReportID, level, line);
                case RList.Tipos.PageBreak:
                    return parent.GetMargemY();
            }
            return 0;
        }

        /// <summary>
        /// Returns the footer height this entry still needs to finish its page. A page header needs
        /// its own page footer. A page footer or a forced break needs none. Table headers, lines
        /// and totals need the table footers from their own level outward, plus the page footers up
        /// the report chain. Table footers need the same, starting one level further out. Page
        /// params need their own height.
        /// </summary>
        internal int GetHeightToClosePage()
        {
            switch (Tipo)
            {
                case RList.Tipos.PageHeader:
                case RList.Tipos.PageHeaderPageBreak:
                    return parent.GetPageFooterHeight(ReportID, this.Pag, this.LastPage);
                case RList.Tipos.PageFooter:
                case RList.Tipos.ForcePageBreak:
                    return 0;
                case RList.Tipos.TableHeader:
                case RList.Tipos.TableLine:
                case RList.Tipos.TableTotais:
                    return HeightToClosePages();
                case RList.Tipos.TableFooter:
                case RList.Tipos.TableFooterPageBreak:
                    return HeightToFooterPages();
                case RList.Tipos.PageParams:
                    return parent.GetPageParamsHeight(ReportID);
            }
            return 0;
        }

        /// <summary>
        /// Like HeightToClosePages but starting one level further out, so it leaves out the footer
        /// at the entry's own level. For level 2 it adds footers 1 and 0, and for level 0 it adds
        /// only page footers.
        /// </summary>
        private int HeightToFooterPages()
        {
            int level = 0;
            long reportid = parent.GetReportParent(ReportID);
            for (int i = this.level - 1; i >= 0; i--)
                level += parent.GetTableFooterHeight(ReportID, i, this.line);
            level += parent.GetPageFooterHeight(ReportID, Pag, LastPage);
            while (reportid > 0)
            {
                for (int i = levelparent - 1; i >= 0; i--)
                    level += parent.GetTableFooterHeight(reportid, i, line);
                level += parent.GetPageFooterHeight(reportid, Pag, LastPage);
                reportid = parent.GetReportParent(reportid);
            }
            return level;
        }

        /// <summary>
        /// The local level is a running sum of heights, not the field this.level. For example, at
        /// level 2 with one parent report and levelparent 1, it adds this report's table footers
        /// for levels 2, 1 and 0 and its page footer. It then adds the parent's table footers for
        /// levels 1 and 0 and its page footer. The walk stops when GetReportParent returns 0 or
        /// less.
        /// </summary>
        private int HeightToClosePages()
        {
            int level = 0;
            long reportid = parent.GetReportParent(ReportID);
            for (int i = this.level; i >= 0; i--)
                level += parent.GetTableFooterHeight(ReportID, i, this.line);
            level += parent.GetPageFooterHeight(ReportID, Pag, LastPage);
            // Every ancestor report is summed with this entry's levelparent and line, not with
            // values of its own.
            while (reportid > 0)
            {
                for (int i = levelparent; i >= 0; i--)
                    level += parent.GetTableFooterHeight(reportid, i, line);
                level += parent.GetPageFooterHeight(reportid, Pag, LastPage);
                reportid = parent.GetReportParent(reportid);
            }
            return level;
        }

        /// <summary>
        /// The entry is drawn at Y, which the caller sets first. The page-break kinds other than
        /// PageBreak draw nothing, and PageBreak itself calls the parent without any position.
        /// </summary>
        internal void Print()
        {
            switch (Tipo)
            {
                case RList.Tipos.PageBreak:
                    parent.PageBreak();
                    break;
                case RList.Tipos.PageFooter:
                    parent.PrintPageFooter(ReportID, Pag, y);
                    break;
                case RList.Tipos.PageParams:
                    parent.PrintPageParams(ReportID, y);
                    break;
                case RList.Tipos.PageHeader:
                    parent.PrintPageHeader(ReportID, Pag, y);
                    break;
                case RList.Tipos.TableFooter:
                    parent.PrintTableFooter(ReportID, level, line, y);
                    break;
                case RList.Tipos.TableHeader:
                    parent.PrintTableHeader(ReportID, level, line, y);
                    break;
                case RList.Tipos.TableLine:
                    parent.PrintTableLine(ReportID, level, line, y);
                    break;
                case RList.Tipos.TableTotais:
                    parent.PrintTableTotals(ReportID, level, line, y);
                    break;
            }
        }
    }
}
