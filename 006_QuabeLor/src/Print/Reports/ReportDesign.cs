using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace QuabeLor.Print.Reports
{
    /// <summary>
    /// Base dos relatórios desenhados: a subclasse dá a sequência de partes (ConstructList, RList) e
    /// as suas alturas e desenhos; aqui cada parte ganha página (Pag, a começar em 0) e posição y,
    /// com rodapé e cabeçalho de página (e cabeçalhos das tabelas abertas) onde a página quebra.
    /// Depois desenha-se em GDI+ (impressora, pré-visualização) ou em PDF.
    /// </summary>
    public abstract class ReportDesign
    {
        private ReportSettings _settings;
        private long _reportid;
        private bool _landscape;
        private List<RList> _lista;
        private List<int> _listapages;
        private int _totalpages;

        protected IDraw draw;
        protected int pageWidth = 175;
        protected int pageHeight = 290;
        protected int marginX = 18;
        protected int marginY = 10;
        protected int marginX2 = 18;
        protected int marginY2 = 20;
        /// <summary>
        /// Página a desenhar (a começar em 0) e próxima parte a desenhar.
        /// </summary>
        protected int page = 0;
        protected int Index = 0;

        public ReportDesign(ReportSettings settings, long reportid, bool landscape)
        {
            _settings = settings;
            _reportid = reportid;
            _landscape = landscape;
            pageHeight = ReportPage.GetPageHeight(settings, landscape);
        }

        public int Totalpages { get { return _totalpages; } }

        #region Métodos das subclasses
        protected internal abstract List<RList> ConstructList();
        protected internal abstract void PageBreak();
        protected internal abstract int GetMargemY();
        protected internal abstract long GetReportParent(long ReportID);
        protected internal abstract int GetPageParamsHeight(long ReportID);
        protected internal abstract int GetPageHeaderHeight(long ReportID, int pagina);
        protected internal abstract int GetPageFooterHeight(long ReportID, int pagina, bool LastPage);
        protected internal abstract int GetTableHeaderHeight(long ReportID, int level, object line);
        protected internal abstract int GetTableFooterHeight(long ReportID, int level, object line);
        protected internal abstract int GetTableLineHeight(long ReportID, int level, object line);
        protected internal abstract int GetTableTotalsHeight(long ReportID, int level, object line);
        protected internal abstract void PrintPageParams(long ReportID, int y0);
        protected internal abstract void PrintPageHeader(long ReportID, int pagina, int y0);
        protected internal abstract void PrintPageFooter(long ReportID, int pagina, int y);
        protected internal abstract void PrintTableHeader(long ReportID, int level, object line, int y0);
        protected internal abstract void PrintTableFooter(long ReportID, int level, object line, int y0);
        protected internal abstract void PrintTableLine(long ReportID, int level, object line, int y);
        protected internal abstract void PrintTableTotals(long ReportID, int level, object line, int y0);
        #endregion

        /// <summary>
        /// design true entrega o documento a PrintRefresh (o controlo de pré-visualização do
        /// desenhador); senão imprime ou pré-visualiza conforme as settings. lista nula ou com 0
        /// imprime todas as páginas, senão só as indicadas (a contar de 1).
        /// </summary>
        public void Print(bool design, List<int> lista)
        {
            _listapages = lista;
            if (design)
                RefreshLista();
            else
            {
                Paginar(null);
                PrintPreview.Run(NewDocument(), _settings);
            }
        }

        /// <summary>
        /// Volta a paginar e entrega o documento novo a PrintRefresh.
        /// </summary>
        protected void RefreshLista()
        {
            Paginar(null);
            PrintRefresh(NewDocument());
        }

        protected virtual void PrintRefresh(PrintDocument pd)
        {
            PrintPreview.Run(pd, _settings);
        }

        public void PrintPDF(List<int> lista, string caminhonome, PageSize size)
        {
            PdfDocument doc = PrintPDF(lista, size);
            doc.Save(caminhonome);
        }

        public byte[] PrintPDFToByteArray(List<int> lista, PageSize size)
        {
            PdfDocument doc = PrintPDF(lista, size);
            using (MemoryStream ms = new MemoryStream())
            {
                doc.Save(ms, false);
                return ms.ToArray();
            }
        }

        private PdfDocument PrintPDF(List<int> lista, PageSize size)
        {
            _listapages = lista;
            PdfDocument doc = new PdfDocument();
            PdfDocument rascunho = new PdfDocument();
            Paginar(rascunho);
            Index = 0;
            for (page = 0; page < _totalpages; page++)
            {
                PdfPage pg = IsSelected(page + 1) ? doc.AddPage() : rascunho.AddPage();
                pg.Size = size;
                if (_landscape) pg.Orientation = PageOrientation.Landscape;
                using (XGraphics gfx = XGraphics.FromPdfPage(pg))
                    DrawPage(new PDFDraw(gfx, true));
            }
            return doc;
        }

        private PrintDocument NewDocument()
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
            if (_landscape) pd.DefaultPageSettings.Landscape = true;
            pd.BeginPrint += delegate { Index = 0; page = 0; };
            // A page that throws in a preview ends the print, as .NET's PrintController.Print does (in a finally) and
            // Mono's PrintDocument.Print does not: the designer's preview kept its "Printing" window open.
            pd.PrintPage += delegate(object s, PrintPageEventArgs e)
            {
                try { pd_PrintPage(s, e); }
                catch { if (pd.PrintController.IsPreview) pd.PrintController.OnEndPrint(pd, new PrintEventArgs()); throw; }
            };
            return pd;
        }

        private bool IsSelected(int pagina)
        {
            return _listapages == null || _listapages.Count == 0 || _listapages.Contains(0) || _listapages.Contains(pagina);
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // As páginas não pedidas desenham-se num bitmap, para a subclasse seguir a sequência.
            while (page < _totalpages && !IsSelected(page + 1))
            {
                using (Bitmap bmp = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(bmp))
                    DrawPage(new Draw(g, false));
                page++;
            }
            if (page >= _totalpages)
            {
                e.Cancel = true;
                return;
            }
            DrawPage(new Draw(e.Graphics, true));
            page++;

            int next = page + 1;
            while (next <= _totalpages && !IsSelected(next)) next++;
            e.HasMorePages = next <= _totalpages;
        }

        private void DrawPage(IDraw d)
        {
            draw = d;
            while (Index < _lista.Count && _lista[Index].Pag == page)
                _lista[Index++].Print();
        }

        #region Paginação
        private List<RList> _abertos;
        private int _y;
        private bool _corpo;

        /// <summary>
        /// Dá página e y a cada parte; as alturas medem-se num Draw de rascunho (PDFDraw se pdf).
        /// </summary>
        private void Paginar(PdfDocument pdf)
        {
            Bitmap bmp = null;
            Graphics g = null;
            XGraphics xg = null;
            if (pdf != null)
            {
                xg = XGraphics.FromPdfPage(pdf.AddPage());
                draw = new PDFDraw(xg, false);
            }
            else
            {
                bmp = new Bitmap(10, 10);
                g = Graphics.FromImage(bmp);
                draw = new Draw(g, false);
            }
            try
            {
                List<RList> origem = ConstructList();
                _lista = new List<RList>();
                _abertos = new List<RList>();
                page = 0;
                _y = 0;
                _corpo = false;
                foreach (RList rl in origem)
                    Colocar(rl);
                _totalpages = page + 1;
            }
            finally
            {
                if (xg != null) { xg.Dispose(); pdf.Pages.RemoveAt(0); }
                if (g != null) g.Dispose();
                if (bmp != null) bmp.Dispose();
            }
            page = 0;
            Index = 0;
        }

        private void Colocar(RList rl)
        {
            rl.Pag = page;
            switch (rl.Tipo)
            {
                case RList.Tipos.ForcePageBreak:
                    if (_corpo) NovaPagina();
                    return;
                case RList.Tipos.PageBreak:
                    Add(rl);
                    _y = rl.Height;
                    return;
                case RList.Tipos.PageFooter:
                    if (rl.ReportID == _reportid)
                    {
                        // Rodapé final: a subclasse encosta-o ao fundo da página.
                        rl.LastPage = true;
                        if (_corpo && _y + rl.Height > pageHeight)
                        {
                            NovaPagina();
                            rl.Pag = page;
                        }
                        Add(rl);
                        return;
                    }
                    break;
            }

            int h = rl.Height;
            if (_corpo && _y + h + rl.GetHeightToClosePage() > pageHeight)
            {
                NovaPagina();
                rl.Pag = page;
            }
            Add(rl);
            _y += h;
            if (rl.Tipo == RList.Tipos.TableHeader)
                _abertos.Add(rl);
            else if (rl.Tipo == RList.Tipos.TableFooter)
                _abertos.RemoveAll(a => a.ReportID == rl.ReportID && a.Level == rl.Level);
            if (rl.Tipo != RList.Tipos.PageHeader && rl.Tipo != RList.Tipos.PageParams)
                _corpo = true;
        }

        /// <summary>
        /// Fecha a página com o rodapé do relatório e abre a seguinte com margem, cabeçalho e os
        /// cabeçalhos das tabelas ainda abertas.
        /// </summary>
        private void NovaPagina()
        {
            RList f = new RList(_reportid, this, 0, RList.Tipos.PageFooter);
            f.Pag = page;
            Add(f);

            page++;
            RList b = new RList(_reportid, this, 0, RList.Tipos.PageBreak);
            b.Pag = page;
            Add(b);
            _y = b.Height;

            RList ph = new RList(_reportid, this, 0, RList.Tipos.PageHeader);
            ph.Pag = page;
            Add(ph);
            _y += ph.Height;

            foreach (RList a in _abertos)
            {
                RList th = new RList(a.ReportID, this, a.Level, a.LevelParent, a.Line, RList.Tipos.TableHeader);
                th.Pag = page;
                Add(th);
                _y += th.Height;
            }
            _corpo = false;
        }

        private void Add(RList rl)
        {
            rl.Y = _y;
            _lista.Add(rl);
        }
        #endregion
    }
}
