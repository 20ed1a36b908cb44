using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.Print.Reports;

namespace QuabeLor.Print
{
    /// <summary>
    /// Lista por níveis: o nível 0 é a lista dada a Print, cada linha de um nível abaixo de
    /// LevelCount tem a sua sublista (GetSubList). Cada tabela imprime cabeçalho, linhas e rodapé;
    /// a página abre com o cabeçalho (PB nas seguintes) e fecha com o rodapé (PB nas que quebram).
    /// Primeiro pagina tudo (Totalpages fica conhecido), depois desenha página a página.
    /// </summary>
    public abstract class Report2
    {
        private ReportSettings _settings;
        private string _nome;
        private string _gruponome;
        private int _levelCount;

        private List<R2> _lista;
        private List<int> _abertos;
        private List<int> _listapages;
        private int _totalpages;
        private int _index;
        private int _y;
        private bool _corpo;

        protected Draw draw;
        /// <summary>
        /// Página a desenhar, a começar em 1.
        /// </summary>
        protected int page = 0;
        protected int pageHeight = 290;

        public Report2(ReportSettings settings, string nome, string gruponome, int levelCount)
        {
            _settings = settings;
            _nome = nome == null ? "" : nome;
            _gruponome = gruponome == null ? "" : gruponome;
            _levelCount = levelCount;
            pageHeight = ReportPage.GetPageHeight(settings, false);
        }

        public string Nome { get { return _nome; } }
        public string GrupoRelatorioNome { get { return _gruponome; } }
        /// <summary>
        /// Nível das linhas de detalhe (o último).
        /// </summary>
        public int LevelCount { get { return _levelCount; } }
        public int Totalpages { get { return _totalpages; } }

        #region Métodos das subclasses
        /// <summary>
        /// true força uma página nova antes desta parte (nunca no topo de uma página vazia).
        /// </summary>
        protected virtual bool IsPageBreak(int level, object line, R2.Tipos tipos) { return false; }
        protected abstract void PrintPageHeader(int y0);
        protected abstract int GetPageHeaderHeight();
        protected abstract void PrintPagePBHeader(int y0);
        protected abstract int GetPageHeaderPBHeight();
        protected abstract void PrintPageFooter(int y0);
        protected abstract int GetPageFooterHeight();
        protected abstract void PrintPagePBFooter(int y0);
        protected abstract int GetPageFooterPBHeight();
        protected abstract void PrintTableHeader(int level, int y0);
        protected abstract void PrintTablePBHeader(int level, int y0);
        protected abstract int GetTableHeaderHeight(int level);
        protected abstract int GetTableHeaderPBHeight(int level);
        protected abstract void PrintTableFooter(int level, int y0);
        protected abstract void PrintTablePBFooter(int level, int y0);
        protected abstract int GetTableFooterHeight(int level);
        protected abstract int GetTableFooterPBHeight(int level);
        protected abstract void PrintTableLine(int level, object line, int y0);
        protected abstract int GetTableLineHeight(int level);
        protected abstract List<object> GetSubList(int level, object line);
        #endregion

        /// <summary>
        /// Pagina a lista e imprime-a (ou pré-visualiza, conforme as settings); listapages nula ou
        /// com 0 imprime todas as páginas, senão só as indicadas (a contar de 1).
        /// </summary>
        public void Print(List<object> lista, List<int> listapages)
        {
            _listapages = listapages;
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                draw = new Draw(g, false);
                Paginar(lista == null ? new List<object>() : lista);
            }

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = _nome;
            pd.PrinterSettings = ReportSettings.GetPrinterSettings(_settings);
            pd.BeginPrint += delegate { _index = 0; page = 0; };
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            PrintRefresh(pd);
        }

        /// <summary>
        /// Entrega o documento pronto: por omissão à pré-visualização ou à impressora.
        /// </summary>
        protected virtual void PrintRefresh(PrintDocument pd)
        {
            PrintPreview.Run(pd, _settings);
        }

        #region Paginação
        private void Paginar(List<object> lista)
        {
            _lista = new List<R2>();
            _abertos = new List<int>();
            page = 1;
            _y = 0;
            Add(R2.Tipos.PageHeader, -1, null);
            _y += GetPageHeaderHeight();
            _corpo = false;

            AddTable(0, lista);

            if (_corpo && _y + GetPageFooterHeight() > pageHeight) NovaPagina();
            Add(R2.Tipos.PageFooter, -1, null);
            _totalpages = page;
        }

        private void AddTable(int level, List<object> lista)
        {
            Colocar(R2.Tipos.TableHeader, level, null, GetTableHeaderHeight(level));
            _abertos.Add(level);
            foreach (object line in lista)
            {
                Colocar(R2.Tipos.TableLine, level, line, GetTableLineHeight(level));
                if (level < _levelCount)
                {
                    List<object> sub = GetSubList(level, line);
                    if (sub != null) AddTable(level + 1, sub);
                }
            }
            Colocar(R2.Tipos.TableFooter, level, null, GetTableFooterHeight(level));
            _abertos.RemoveAt(_abertos.Count - 1);
        }

        /// <summary>
        /// Põe a parte na página actual se couber com o espaço para fechar a página (rodapés PB das
        /// tabelas abertas e o maior rodapé de página); senão abre página nova.
        /// </summary>
        private void Colocar(R2.Tipos tipo, int level, object line, int h)
        {
            if (_corpo && (IsPageBreak(level, line, tipo) || _y + h + Reserva() > pageHeight))
                NovaPagina();
            Add(tipo, level, line);
            _y += h;
            _corpo = true;
        }

        private int Reserva()
        {
            int r = System.Math.Max(GetPageFooterHeight(), GetPageFooterPBHeight());
            foreach (int l in _abertos) r += GetTableFooterPBHeight(l);
            return r;
        }

        private void NovaPagina()
        {
            for (int i = _abertos.Count - 1; i >= 0; i--)
            {
                Add(R2.Tipos.TablePBFooter, _abertos[i], null);
                _y += GetTableFooterPBHeight(_abertos[i]);
            }
            Add(R2.Tipos.PagePBFooter, -1, null);

            page++;
            _y = 0;
            Add(R2.Tipos.PagePBHeader, -1, null);
            _y += GetPageHeaderPBHeight();
            foreach (int l in _abertos)
            {
                Add(R2.Tipos.TablePBHeader, l, null);
                _y += GetTableHeaderPBHeight(l);
            }
            _corpo = false;
        }

        private void Add(R2.Tipos tipo, int level, object line)
        {
            _lista.Add(new R2(tipo, level, line, page, _y));
        }
        #endregion

        #region Impressão
        private bool IsSelected(int pagina)
        {
            return _listapages == null || _listapages.Count == 0 || _listapages.Contains(0) || _listapages.Contains(pagina);
        }

        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // As páginas não pedidas desenham-se num bitmap, para as subclasses verem as linhas por ordem.
            while (page < _totalpages && !IsSelected(page + 1))
                using (Bitmap bmp = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(bmp))
                    DrawPage(g);
            if (page >= _totalpages)
            {
                e.Cancel = true;
                return;
            }
            DrawPage(e.Graphics);

            int next = page + 1;
            while (next <= _totalpages && !IsSelected(next)) next++;
            e.HasMorePages = next <= _totalpages;
        }

        private void DrawPage(Graphics g)
        {
            page++;
            draw = new Draw(g, true);
            while (_index < _lista.Count && _lista[_index].Pag == page)
            {
                R2 r = _lista[_index++];
                switch (r.Tipo)
                {
                    case R2.Tipos.PageHeader: PrintPageHeader(r.Y); break;
                    case R2.Tipos.PagePBHeader: PrintPagePBHeader(r.Y); break;
                    case R2.Tipos.PageFooter: PrintPageFooter(r.Y); break;
                    case R2.Tipos.PagePBFooter: PrintPagePBFooter(r.Y); break;
                    case R2.Tipos.TableHeader: PrintTableHeader(r.Level, r.Y); break;
                    case R2.Tipos.TablePBHeader: PrintTablePBHeader(r.Level, r.Y); break;
                    case R2.Tipos.TableFooter: PrintTableFooter(r.Level, r.Y); break;
                    case R2.Tipos.TablePBFooter: PrintTablePBFooter(r.Level, r.Y); break;
                    case R2.Tipos.TableLine: PrintTableLine(r.Level, r.Line, r.Y); break;
                }
            }
        }
        #endregion
    }
}
