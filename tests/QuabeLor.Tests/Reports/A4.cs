using System;
using System.Collections.Generic;
using System.Drawing;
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
