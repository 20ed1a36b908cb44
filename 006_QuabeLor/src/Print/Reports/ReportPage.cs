using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace QuabeLor.Print.Reports
{
    /// <summary>
    /// Relatório de páginas desenhadas pela subclasse: cada página chama PrintPage(draw, pagina),
    /// com pagina a começar em 1. Unidades de página do Draw (cerca de 1 mm).
    /// </summary>
    public abstract class ReportPage
    {
        private ReportSettings _settings;
        private string _nome;
        private string _nomefonte;
        private int _paginas;
        private int _pagina;
        private List<int> _listapages;

        protected Draw draw;
        protected int pageWidth = 175;
        protected int pageHeight = 290;
        protected int marginX = 0;
        protected int marginY = 0;

        public ReportPage(ReportSettings settings, string nome) : this(settings, nome, null)
        {
        }

        public ReportPage(ReportSettings settings, string nome, string nomefonte)
        {
            _settings = settings;
            _nome = nome == null ? "" : nome;
            _nomefonte = nomefonte;
            pageHeight = GetPageHeight(settings, false);
        }

        /// <summary>
        /// Altura útil da folha em unidades do Draw: A4 ao alto dá 290 (1169 / 3.9 - 9).
        /// </summary>
        internal static int GetPageHeight(ReportSettings settings, bool landscape)
        {
            try
            {
                PageSettings ps = settings.Settings1.DefaultPageSettings;
                int h = landscape || ps.Landscape ? ps.PaperSize.Width : ps.PaperSize.Height;
                return (int)(h / Draw.res) - 9;
            }
            catch
            {
                return landscape ? 201 : 290;
            }
        }

        public string Nome { get { return _nome; } }

        /// <summary>
        /// Desenha a página pagina (1 = primeira).
        /// </summary>
        protected abstract void PrintPage(Draw draw, int pagina);

        public void Print()
        {
            Print(1, null);
        }

        public void Print(List<int> listapages)
        {
            Print(1, listapages);
        }

        public void Print(int paginas)
        {
            Print(paginas, null);
        }

        /// <summary>
        /// Imprime (ou pré-visualiza, conforme as settings) paginas páginas; listapages nula ou com 0
        /// imprime todas, senão só os números de página que contém.
        /// </summary>
        public void Print(int paginas, List<int> listapages)
        {
            _paginas = paginas < 1 ? 1 : paginas;
            _listapages = listapages;
            _pagina = 0;

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = _nome;
            pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
            pd.BeginPrint += delegate { _pagina = 0; };
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PrintPreview.Run(pd, _settings);
        }

        private bool IsSelected(int pagina)
        {
            return _listapages == null || _listapages.Count == 0 || _listapages.Contains(0) || _listapages.Contains(pagina);
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            _pagina++;
            while (_pagina <= _paginas && !IsSelected(_pagina)) _pagina++;
            if (_pagina > _paginas)
            {
                e.Cancel = true;
                return;
            }
            DrawPage(e.Graphics, _pagina);

            int next = _pagina + 1;
            while (next <= _paginas && !IsSelected(next)) next++;
            e.HasMorePages = next <= _paginas;
        }

        /// <summary>
        /// Desenha a página pagina em g (também usado para desenhar num Bitmap).
        /// </summary>
        public void DrawPage(Graphics g, int pagina)
        {
            draw = _nomefonte == null ? new Draw(g, true) : new Draw(g, true, 0, _nomefonte);
            PrintPage(draw, pagina);
        }
    }
}
