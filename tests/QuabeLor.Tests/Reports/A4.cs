using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using QuabeLor.Print;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// A4 reports printed with preview (ReportSettings Preview): the pages the preview window drew (without a printer
    /// it draws them on A4 sheets itself), read before the window is closed.
    /// </summary>
    static class A4
    {
        public static List<Image> Paginas(Action imprimir)
        {
            List<Image> paginas = null;
            using (Dialogos.Quando<PrintPreview>(f =>
            {
                paginas = (List<Image>)typeof(PrintPreview).GetField("_paginas", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                f.Close();
            }))
                imprimir();
            return paginas;
        }

        /// <summary>
        /// The pages a report that prints straight to its printer (PrintDocument.Print) draws, each on an A4 bitmap: its
        /// own PrintPage handler is called as Print calls it, while it asks for more pages (at most 5).
        /// </summary>
        public static int Folhas(object relatorio, string handler = "pd_PrintPage")
        {
            var h = relatorio.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            int paginas = 0;
            System.Drawing.Printing.PrintPageEventArgs e;
            do
            {
                using (var bmp = new Bitmap(827, 1169))
                using (var g = Graphics.FromImage(bmp))
                {
                    var r = new Rectangle(0, 0, 827, 1169);
                    e = new System.Drawing.Printing.PrintPageEventArgs(g, r, r, null);
                    h.Invoke(relatorio, new object[] { null, e });
                }
                paginas++;
            } while (e.HasMorePages && paginas < 5);
            return paginas;
        }

        /// <summary>
        /// A printer's settings whose job's PostScript (as Mono hands it to CUPS) is written to a file of that name
        /// (PrintToFile), for Texto to read.
        /// </summary>
        public static System.Drawing.Printing.PrinterSettings ParaFicheiro(string nome)
        {
            string ps = Path.Combine(Path.GetTempPath(), nome + ".ps");
            if (File.Exists(ps)) File.Delete(ps);
            return new System.Drawing.Printing.PrinterSettings { PrintToFile = true, PrintFileName = ps };
        }

        /// <summary>
        /// The text of the PostScript printed with those settings, as Ghostscript (Debian's gs) reads it, with the
        /// ligatures the fonts draw for "ff", "fi" and "fl" (a name such as "Biblioteca0cddffc1") read as their letters.
        /// </summary>
        public static string Texto(System.Drawing.Printing.PrinterSettings impressora)
        {
            var info = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=txtwrite -sOutputFile=- \"" + impressora.PrintFileName + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s.Replace("\uFB00", "ff").Replace("\uFB01", "fi").Replace("\uFB02", "fl");
            }
        }

        /// <summary>How many pixels of the page are not white (what was drawn on it).</summary>
        public static int Tinta(Image pagina)
        {
            var bmp = (Bitmap)pagina;
            int n = 0;
            for (int y = 0; y < bmp.Height; y += 2)
                for (int x = 0; x < bmp.Width; x += 2)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }
    }
}
