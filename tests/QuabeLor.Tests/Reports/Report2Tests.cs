/*
 * Tests Report2's paging with a subclass that has fixed heights and prints a list of decimals.
 * Print calls PrintRefresh, which here hands the PrintDocument to EmBitmaps. EmBitmaps drives the
 * begin and page events through reflection, and each page event calls back into the overrides.
 * These update the public counters that the assertions read. The tests use no database, so the
 * class has no collection attribute.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using QuabeLor.Print;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    public class Report2Tests
    {
        /// <summary>
        /// Lista de valores numa tabela: linhas de 10, total no rodapé da tabela, página de 290.
        /// </summary>
        class ListaValores : Report2
        {
            /// <summary>
            /// Filled in while printing: lines drawn, their running sum, the sum when the table
            /// footer printed, the last footer text and the pages rendered.
            /// </summary>
            public int Linhas;
            public decimal Soma;
            public decimal TotalImpresso;
            public string Rodape;
            public int Paginas;

            public ListaValores() : base(new ReportSettings(null, false), "Valores", "Teste", 0)
            {
                // A short page, 290 units high, so 60 lines of height 10 need three pages.
                pageHeight = 290;
            }

            protected override void PrintPageHeader(int y0) { draw.TextVC(0, y0, 100, 5, Nome); }
            protected override int GetPageHeaderHeight() { return 20; }
            protected override void PrintPagePBHeader(int y0) { }
            protected override int GetPageHeaderPBHeight() { return 10; }
            /// <summary>
            /// Overwritten on every page, so after printing it holds the last page's footer.
            /// </summary>
            protected override void PrintPageFooter(int y0) { Rodape = page + " de " + Totalpages; }
            protected override int GetPageFooterHeight() { return 10; }
            protected override void PrintPagePBFooter(int y0) { }
            protected override int GetPageFooterPBHeight() { return 10; }
            protected override void PrintTableHeader(int level, int y0) { }
            protected override void PrintTablePBHeader(int level, int y0) { }
            protected override int GetTableHeaderHeight(int level) { return 5; }
            protected override int GetTableHeaderPBHeight(int level) { return 5; }
            /// <summary>
            /// Records Soma at the moment the footer prints. It equals the full total only if every
            /// line came before it.
            /// </summary>
            protected override void PrintTableFooter(int level, int y0) { TotalImpresso = Soma; draw.TextRVC(0, y0, 100, 5, draw.MoneyStr(Soma)); }
            protected override void PrintTablePBFooter(int level, int y0) { }
            protected override int GetTableFooterHeight(int level) { return 5; }
            protected override int GetTableFooterPBHeight(int level) { return 5; }
            protected override int GetTableLineHeight(int level) { return 10; }
            /// <summary>
            /// Null: the table has no nested levels.
            /// </summary>
            protected override List<object> GetSubList(int level, object line) { return null; }

            protected override void PrintTableLine(int level, object line, int y0)
            {
                Linhas++;
                // Each line is a boxed decimal, so this cast fails for any other type.
                Soma += (decimal)line;
                draw.TextVC(0, y0, 100, 10, line.ToString());
            }

            protected override void PrintRefresh(PrintDocument pd)
            {
                // The page count comes from actually rendering the pages, not from Totalpages.
                Paginas = EmBitmaps(pd);
            }
        }

        /// <summary>
        /// Corre o documento como o PrintDocument.Print (início, páginas enquanto HasMorePages), com
        /// cada página num Bitmap A4: o Mono não imprime sem impressora instalada.
        /// </summary>
        static int EmBitmaps(PrintDocument pd)
        {
            // OnBeginPrint and OnPrintPage are protected, so reflection is the way to raise the
            // events without a printer.
            BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(PrintDocument).GetMethod("OnBeginPrint", bf).Invoke(pd, new object[] { new PrintEventArgs() });
            int paginas = 0;
            PrintPageEventArgs e;
            do
            {
                // 827 × 1169 is A4, 8.27 × 11.69 inches, at 100 pixels per inch.
                using (Bitmap bmp = new Bitmap(827, 1169))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Rectangle r = new Rectangle(0, 0, 827, 1169);
                    // The page and margin bounds are the same rectangle, and no page settings are
                    // passed.
                    e = new PrintPageEventArgs(g, r, r, null);
                    typeof(PrintDocument).GetMethod("OnPrintPage", bf).Invoke(pd, new object[] { e });
                }
                // A cancelled page is not counted, and it also ends the loop.
                if (!e.Cancel) paginas++;
            } while (e.HasMorePages && !e.Cancel);
            return paginas;
        }

        [Fact]
        public void ListaDe60LinhasOcupaTresPaginasComOTotalNoFim()
        {
            List<object> valores = new List<object>();
            for (int i = 1; i <= 60; i++) valores.Add((decimal)i);

            ListaValores r = new ListaValores();
            r.Print(valores, null);

            // Página 1: 20 + 5 de cabeçalhos, 25 linhas; página 2: 10 + 5, 26 linhas; página 3: 9.
            Assert.Equal(3, r.Totalpages);
            // The pages rendered match Totalpages.
            Assert.Equal(3, r.Paginas);
            Assert.Equal(60, r.Linhas);
            // 1 + 2 + … + 60 = 60 × 61 / 2 = 1830.
            Assert.Equal(1830m, r.TotalImpresso);
            Assert.Equal("3 de 3", r.Rodape);
        }

        [Fact]
        public void SoAPaginaPedidaSaiMasAsLinhasSeguemPorOrdem()
        {
            List<object> valores = new List<object>();
            for (int i = 1; i <= 60; i++) valores.Add((decimal)i);

            ListaValores r = new ListaValores();
            // Asks for page 3 only.
            r.Print(valores, new List<int> { 3 });

            Assert.Equal(1, r.Paginas);
            // Soma rises only in PrintTableLine, so 1830 shows that the lines of pages 1 and 2
            // were still processed in order, though not output.
            Assert.Equal(1830m, r.TotalImpresso);
        }
    }
}
