/*
 * Preview window for a PrintDocument. The constructor renders every page to an image up front
 * through Paginas, then shows one page at a time in a PictureBox inside a scrolling panel.
 * Printing from the window runs the document again on the chosen printer. Run either opens the
 * window or prints at once.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.Print
{
    /// <summary>
    /// Janela de pré-visualização: mostra as páginas do documento uma a uma, com imprimir, página
    /// anterior e seguinte, zoom e fechar.
    /// </summary>
    public class PrintPreview : Form
    {
        private PrintDocument _pd;
        private List<Image> _paginas;
        private int _atual = 0;
        private float _zoom = 1;
        private PictureBox _pb = new PictureBox();
        private ToolStripLabel _lbPagina = new ToolStripLabel();

        public PrintPreview(PrintDocument pd, ReportSettings settings)
        {
            _pd = pd;
            _paginas = Paginas(pd);

            WindowState = FormWindowState.Maximized;
            Text = settings != null && !string.IsNullOrEmpty(settings.Title) ? settings.Title : pd.DocumentName;
            if (settings != null && settings.FormIcon != null)
                Icon = settings.FormIcon;

            Panel painel = new Panel();
            painel.Dock = DockStyle.Fill;
            painel.AutoScroll = true;
            painel.BackColor = Color.Gray;
            _pb.SizeMode = PictureBoxSizeMode.Zoom;
            _pb.BackColor = Color.White;
            painel.Controls.Add(_pb);

            ToolStrip ts = new ToolStrip();
            ts.Items.Add(MioResources.Imprimir, null, delegate { Imprimir(); });
            ts.Items.Add(new ToolStripSeparator());
            ts.Items.Add("<", null, delegate { Mostrar(_atual - 1); });
            ts.Items.Add(_lbPagina);
            ts.Items.Add(">", null, delegate { Mostrar(_atual + 1); });
            ts.Items.Add(new ToolStripSeparator());
            ts.Items.Add("Zoom -", null, delegate { _zoom /= 1.25f; Mostrar(_atual); });
            ts.Items.Add("Zoom +", null, delegate { _zoom *= 1.25f; Mostrar(_atual); });
            ts.Items.Add(new ToolStripSeparator());
            ts.Items.Add(MioResources.Fechar, null, delegate { Close(); });

            // The panel is added before the toolbar, so the toolbar, which docks at the top by
            // default, takes the top edge and the filling panel takes the rest.
            Controls.Add(painel);
            Controls.Add(ts);
            Mostrar(0);
        }

        private void Mostrar(int pagina)
        {
            if (_paginas.Count == 0) return;
            // Pages out of range are ignored, so "<" on the first page and ">" on the last do
            // nothing.
            if (pagina < 0 || pagina >= _paginas.Count) return;
            _atual = pagina;
            Image img = _paginas[pagina];
            _pb.Image = img;
            // At zoom 1.25 an 827 by 1169 page becomes 1033 by 1461; the picture box scales the
            // image to that size and the panel scrolls it.
            _pb.Size = new Size((int)(img.Width * _zoom), (int)(img.Height * _zoom));
            _lbPagina.Text = MioResources.Pagina + " " + (pagina + 1) + " " + MioResources.De + " " + _paginas.Count;
        }

        private void Imprimir()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = _pd;
                dlg.UseEXDialog = true;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
            }
            // Paginas may have left a PreviewPrintController on the document; replacing it sends
            // Print to the chosen printer instead of back into images.
            _pd.PrintController = new StandardPrintController();
            _pd.Print();
        }

        /// <summary>
        /// As páginas do documento como imagens. Sem impressora válida (o Mono sem CUPS não deixa
        /// correr Print) desenha-as em folhas A4 a 100 ppp, chamando os eventos do documento pela
        /// mesma ordem que Print: início, páginas enquanto HasMorePages, fim.
        /// </summary>
        private static List<Image> Paginas(PrintDocument pd)
        {
            List<Image> l = new List<Image>();
            // With a usable printer, the document's own print run fills a PreviewPrintController,
            // and its pages become the images.
            if (pd.PrinterSettings.IsValid)
            {
                PreviewPrintController pc = new PreviewPrintController();
                pd.PrintController = pc;
                pd.Print();
                foreach (PreviewPageInfo i in pc.GetPreviewPageInfo()) l.Add(i.Image);
                return l;
            }

            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            // A4 at 100 pixels per inch, 8.27 by 11.69 inches, with a one-inch margin on each
            // side: 827 - 200 = 627 and 1169 - 200 = 969.
            Rectangle folha = new Rectangle(0, 0, 827, 1169);
            Rectangle margens = new Rectangle(100, 100, 627, 969);
            PrintEventArgs pe = new PrintEventArgs();
            // OnBeginPrint, OnPrintPage and OnEndPrint are protected, so they are found by
            // reflection as non-public instance methods.
            typeof(PrintDocument).GetMethod("OnBeginPrint", bf).Invoke(pd, new object[] { pe });
            if (pe.Cancel) return l;
            PrintPageEventArgs e;
            do
            {
                Bitmap bmp = new Bitmap(folha.Width, folha.Height);
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // PageSettings is passed as null, so a handler that reads it gets null here.
                    e = new PrintPageEventArgs(g, margens, folha, null);
                    typeof(PrintDocument).GetMethod("OnPrintPage", bf).Invoke(pd, new object[] { e });
                }
                // A cancelled page is discarded and ends the loop; OnEndPrint still runs
                // afterwards, but not after a cancelled begin.
                if (e.Cancel) bmp.Dispose();
                else l.Add(bmp);
            } while (e.HasMorePages && !e.Cancel);
            typeof(PrintDocument).GetMethod("OnEndPrint", bf).Invoke(pd, new object[] { new PrintEventArgs() });
            return l;
        }

        /// <summary>
        /// Com settings.Preview mostra o documento na janela; sem ele imprime logo na impressora das settings.
        /// </summary>
        public static void Run(PrintDocument pd, ReportSettings settings)
        {
            if (settings != null && settings.Preview)
            {
                using (PrintPreview f = new PrintPreview(pd, settings))
                    f.ShowDialog();
            }
            else
                pd.Print();
        }
    }
}
