// Stand-in for the Ghostscript wrapper (PdfSharp.Ghostscript.GS, not part of the PDFsharp package)
// used by 006 Print/PDFDraw.cs and Print/draw.cs to render one page of a PDF file as an image. It runs
// the Ghostscript program (`gs`, Debian's ghostscript) when it is installed.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace PdfSharp.Ghostscript
{
    public class GS
    {
        /// <summary>Page 'page' (from 1) of the PDF file as a PNG image at 'dpi' dots per inch.</summary>
        public Image PdfToPng(string path, int page, int dpi)
        {
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            ProcessStartInfo psi = new ProcessStartInfo("gs",
                string.Format("-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=png16m -r{0} -dFirstPage={1} -dLastPage={1} -sOutputFile=\"{2}\" \"{3}\"",
                    dpi, page, png, path));
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            using (Process p = Process.Start(psi))
                p.WaitForExit();
            if (!File.Exists(png))
                throw new FileNotFoundException("Ghostscript did not render " + path, png);
            byte[] data = File.ReadAllBytes(png);
            File.Delete(png);
            return Image.FromStream(new MemoryStream(data));
        }
    }
}
