/*
 * Tests ReportDesign's paging. A subclass supplies the fixed heights and a list of RList entries,
 * and PrintPDF writes a real PDF that PdfSharp reads back. ConstructList builds the sequence that
 * the engine lays out in order: page break, page header, table header, the lines, totals, table
 * footer and page footer. The overrides record the sum, the total when it prints and the last
 * footer text.
 */
using System.Collections.Generic;
using System.IO;
using PdfSharp;
using PdfSharp.Pdf.IO;
using QuabeLor.Print;
using QuabeLor.Print.Reports;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    public class ReportDesignTests
    {
        /// <summary>
        /// Relatório de uma tabela: margem 10, cabeçalho 20, linhas de 8, total e rodapé da tabela
        /// de 5, rodapé da página de 15 numa folha de 290.
        /// </summary>
        class Tabela : ReportDesign
        {
            /// <summary>
            /// How many table lines ConstructList emits, each holding its decimal number.
            /// </summary>
            private int _linhas;
            public decimal Soma;
            public decimal TotalImpresso;
            public string Rodape;

            /// <summary>
            /// The same 7 is passed here and to every RList the list builds.
            /// </summary>
            public Tabela(int linhas) : base(new ReportSettings(null, false), 7, false)
            {
                _linhas = linhas;
                // A 290-unit page, so 40 lines of height 8 do not fit on one.
                pageHeight = 290;
            }

            protected override List<RList> ConstructList()
            {
                List<RList> l = new List<RList>();
                l.Add(new RList(7, this, 0, RList.Tipos.PageBreak));
                l.Add(new RList(7, this, 0, RList.Tipos.PageHeader));
                l.Add(new RList(7, this, 0, 0, null, RList.Tipos.TableHeader));
                // Lines carry 1..n as boxed decimals, which PrintTableLine casts back.
                for (int i = 1; i <= _linhas; i++)
                    l.Add(new RList(7, this, 0, 0, (decimal)i, RList.Tipos.TableLine));
                l.Add(new RList(7, this, 0, 0, null, RList.Tipos.TableTotais));
                l.Add(new RList(7, this, 0, 0, null, RList.Tipos.TableFooter));
                l.Add(new RList(7, this, 0, RList.Tipos.PageFooter));
                return l;
            }

            protected override void PageBreak() { }
            protected override int GetMargemY() { return marginY; }
            protected override long GetReportParent(long ReportID) { return -1; }
            protected override int GetPageParamsHeight(long ReportID) { return 0; }
            protected override int GetPageHeaderHeight(long ReportID, int pagina) { return 20; }
            protected override int GetPageFooterHeight(long ReportID, int pagina, bool LastPage) { return 15; }
            protected override int GetTableHeaderHeight(long ReportID, int level, object line) { return 5; }
            protected override int GetTableFooterHeight(long ReportID, int level, object line) { return 5; }
            protected override int GetTableLineHeight(long ReportID, int level, object line) { return 8; }
            protected override int GetTableTotalsHeight(long ReportID, int level, object line) { return 5; }
            protected override void PrintPageParams(long ReportID, int y0) { }
            protected override void PrintPageHeader(long ReportID, int pagina, int y0) { draw.TextVC(marginX, y0, pageWidth, 5, "Tabela"); }
            /// <summary>
            /// pagina counts from zero, so the last of two pages gives "2 de 2".
            /// </summary>
            protected override void PrintPageFooter(long ReportID, int pagina, int y) { Rodape = (pagina + 1) + " de " + Totalpages; }
            protected override void PrintTableHeader(long ReportID, int level, object line, int y0) { }
            protected override void PrintTableFooter(long ReportID, int level, object line, int y0) { }
            /// <summary>
            /// Soma at the time totals print, which follows every line in the list.
            /// </summary>
            protected override void PrintTableTotals(long ReportID, int level, object line, int y0) { TotalImpresso = Soma; }

            protected override void PrintTableLine(long ReportID, int level, object line, int y)
            {
                Soma += (decimal)line;
                draw.TextVC(marginX, y, 50, 8, line.ToString());
            }
        }

        [Fact]
        public void PdfDe40LinhasTemDuasPaginasEOTotal()
        {
            // A fixed name in the temp folder, deleted at the end.
            string pdf = Path.Combine(Path.GetTempPath(), "ReportDesignTests.pdf");
            Tabela t = new Tabela(40);
            t.PrintPDF(null, pdf, PageSize.A4);

            // Página 1: 10 + 20 + 5, 29 linhas (cada uma guarda 5 + 15 para fechar); página 2: 11.
            Assert.Equal(2, t.Totalpages);
            // Opened in Import mode only to count the pages actually written.
            Assert.Equal(2, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
            // 1 + 2 + … + 40 = 40 × 41 / 2 = 820.
            Assert.Equal(820m, t.TotalImpresso);
            Assert.Equal("2 de 2", t.Rodape);
            File.Delete(pdf);
        }
    }
}
