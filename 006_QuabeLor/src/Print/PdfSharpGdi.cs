/*
 * Extension and helper methods that take System.Drawing sizes, rectangles, points, fonts and
 * images and pass them on as PDFsharp types. The static constructor registers PdfFontResolver
 * before any member of this class runs.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace QuabeLor.Print
{
    /// <summary>
    /// The System.Drawing overloads that the PDF drawing code calls and that the PDFsharp 6 package
    /// served here (its cross-platform build) does not have.
    /// </summary>
    internal static class PdfSharpGdi
    {
        static PdfSharpGdi()
        {
            PdfFontResolver.Registar();
        }

        public static SizeF ToSizeF(this XSize s)
        {
            return new SizeF((float)s.Width, (float)s.Height);
        }

        public static XRect ToXRect(RectangleF r)
        {
            return new XRect(r.X, r.Y, r.Width, r.Height);
        }

        public static XFont ToXFont(Font f, XPdfFontOptions options)
        {
            // The cast keeps the numeric value of the style flags, so it relies on FontStyle and
            // XFontStyleEx numbering their styles alike.
            return new XFont(f.FontFamily.Name, f.Size, (XFontStyleEx)f.Style, options);
        }

        public static void DrawString(this XTextFormatter tf, string s, XFont font, XBrush brush, RectangleF r)
        {
            tf.DrawString(s, font, brush, ToXRect(r));
        }

        public static void DrawString(this XGraphics g, string s, XFont font, XBrush brush, PointF p)
        {
            g.DrawString(s, font, brush, p.X, p.Y);
        }

        public static void DrawEllipse(this XGraphics g, XBrush brush, RectangleF r)
        {
            g.DrawEllipse(brush, ToXRect(r));
        }

        public static void DrawImage(this XGraphics g, Image img, double x, double y, double width, double height)
        {
            // The image is encoded to PNG in memory on every call; rewinding the stream lets
            // XImage read it from the start.
            MemoryStream ms = new MemoryStream();
            img.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            g.DrawImage(XImage.FromStream(ms), x, y, width, height);
        }

        /// <summary>Size of the text wrapped at word boundaries to the given width.</summary>
        public static XSize MeasureString(this XGraphics g, string s, XFont font, int width)
        {
            double height = 0;
            // Null text counts as one empty line, so the result is one line high; the returned
            // width is always the given width.
            foreach (string paragrafo in (s ?? "").Split('\n'))
            {
                int linhas = 1;
                double w = 0;
                foreach (string palavra in paragrafo.Split(' '))
                {
                    double pw = g.MeasureString(palavra + " ", font).Width;
                    if (w > 0 && w + pw > width)
                    {
                        linhas++;
                        w = 0;
                    }
                    w += pw;
                }
                height += linhas * font.GetHeight();
            }
            return new XSize(width, height);
        }
    }
}
