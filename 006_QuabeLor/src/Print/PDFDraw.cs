/*
 * Draws report content onto a PdfSharp XGraphics page, while callers work in integer layout units
 * and System.Drawing types. Every coordinate passes through X/Y (positions, margin included) or
 * XX/YY (sizes), which multiply by res. At each draw, the current GDI+ font, brush and pen are
 * turned into XFont, XBrush and XPen through GetFonte, GetXbrush and XConvertPen. Values set
 * through FontSet, SetColor and SetMarginX stay in effect for every later call until replaced, so
 * callers set them before the drawing they should affect. Wrapped text goes through one shared
 * XTextFormatter, whose alignment each text method sets just before drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Print {

    /// <summary>
    /// Holds mutable drawing state bound to the single XGraphics passed to its constructor.
    /// </summary>
    public class PDFDraw : IDraw {
        /// <summary>
        /// Shared text formatter; each text method sets its Alignment just before drawing, so no
        /// alignment carries over between those calls.
        /// </summary>
        private XTextFormatter tf;
        /// <summary>
        /// Unicode encoding options used for every GDI+ to XFont conversion, TextRaw included.
        /// </summary>
        private XPdfFontOptions options;

        /// <summary>
        /// Draws both fold ticks by default.
        /// </summary>
        public PDFDraw(XGraphics gr) :
            this(gr, true)
        {
        }

        /// <summary>
        /// Current GDI+ state: Arial 11 and black at start, converted afresh on every draw, so
        /// replacing them only affects later calls.
        /// </summary>
        private XGraphics g;
        private Font font;
        private Brush brush;
        private Pen pen;

        #region Margens
        /// <summary>
        /// Offsets in layout units, added before scaling; only marginX has a setter, so marginY
        /// stays 0.
        /// </summary>
        private int marginX = 0;
        private int marginY = 0;
        /// <summary>
        /// Scale from layout units to XGraphics units: 10 units become about 28.35.
        /// </summary>
        private double res = 2.834645669291339;
        #endregion

        /// <summary>
        /// Ticks drawn here use marginX while it is still 0, so they sit at the page's left edge
        /// even if a margin is set later.
        /// </summary>
        public PDFDraw(XGraphics _g, bool dobras) {
            this.g = _g;
            this.tf = new XTextFormatter(g);
            tf.Alignment = XParagraphAlignment.Justify;

            this.options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            this.font = new Font("Arial", 11);
            this.brush = new SolidBrush(Color.Black);
            this.pen = new Pen(brush);

            if (dobras) Dobras();
        }

        /// <summary>
        /// When dobra is set, a single tick is drawn at localy, or both default ticks when localy
        /// is 0.
        /// </summary>
        public PDFDraw(XGraphics _g, bool dobra, int localy)
        {
            this.g = _g;
            this.tf = new XTextFormatter(g);
            tf.Alignment = XParagraphAlignment.Justify;

            this.options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            this.font = new Font("Arial", 11);
            this.brush = new SolidBrush(Color.Black);
            this.pen = new Pen(brush);

            if (dobra) Dobra(localy);
        }

        /// <summary>
        /// Same as the previous constructor, but with font family nomefonte at size 11.
        /// </summary>
        public PDFDraw(XGraphics _g, bool dobra, int localy, string nomefonte) {
            this.g = _g;
            this.tf = new XTextFormatter(g);
            tf.Alignment = XParagraphAlignment.Justify;

            this.options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default);
            this.font = new Font(nomefonte, 11);
            this.brush = new SolidBrush(Color.Black);
            this.pen = new Pen(brush);

            if (dobra) Dobra(localy);
        }

        /// <summary>
        /// Only a SolidBrush's colour is carried over; the brush passed in must be a SolidBrush,
        /// since its Color is read from the cast.
        /// </summary>
        internal XBrush GetXbrush(Brush b) {
            SolidBrush s = b as SolidBrush;
            return new XSolidBrush(XColor.FromArgb(s.Color.ToArgb()));
        }

        #region Cor
        /// <summary>
        /// Takes an HTML colour string such as "#FF0000" and rebuilds the pen too, so text, fills
        /// and default-pen lines all use the new colour.
        /// </summary>
        public void SetColor(string rgb) {
            brush = new SolidBrush(ColorTranslator.FromHtml(rgb));
            pen = new Pen(brush);
        }

        public void ClearColor() {
            brush = new SolidBrush(Color.Black);
            pen = new Pen(brush);
        }
        #endregion

        #region Dobras
        /// <summary>
        /// Two short silver ticks, 5 units long, starting at x 0 at heights 99 and 203.
        /// </summary>
        private void Dobras() {
            Line(0, 99, 5, 0, new Pen(Color.Silver));
            Line(0, 203, 5, 0, new Pen(Color.Silver));
        }

        /// <summary>
        /// 0 selects the two default heights; any other value draws one tick at that height.
        /// </summary>
        private void Dobra(int local) {
            if (local == 0) Dobras();
            else Line(0, local, 5, 0, new Pen(Color.Silver));
        }
        #endregion

        #region Convert
        /// <summary>
        /// Margin is added before scaling: with marginX 10 and x 5, (5 + 10) * res gives about
        /// 42.52.
        /// </summary>
        private float X(int x) {
            return (float)(x * res + marginX * res);
        }

        private float Y(int y) {
            return (float)(y * res + marginY * res);
        }

        /// <summary>
        /// Size conversion without margin, for widths and heights.
        /// </summary>
        private float XX(int x) {
            return (float)(x * res);
        }

        private float YY(int y) {
            return (float)(y * res);
        }

        public void SetMarginX(int margem) {
            this.marginX = margem;
        }
        #endregion

        /// <summary>
        /// True when s in the current font is wider than tamanho units; the limit is truncated to
        /// whole points first.
        /// </summary>
        public bool TestMeasure(int tamanho, string s) {
            if (g.MeasureString(s, this.GetFonte(font)).ToSizeF().Width > (int)XX(tamanho)) return true;
            else return false;
        }

        /// <summary>
        /// Same test as TestMeasure, with the arguments swapped.
        /// </summary>
        public bool IsStringLarge(string s, int tamanho) {
            if (g.MeasureString(s, this.GetFonte(font)).ToSizeF().Width > (int)XX(tamanho)) return true;
            else return false;
        }

        private StringFormat sf;

        public void SetStringFormat(StringFormatFlags flag) {
            this.sf = new StringFormat(flag);
        }

        public void ClearStringFormat() {
            this.sf = null;
        }

        /// <summary>
        /// Width in the current font, divided by res to get back to layout units.
        /// </summary>
        public float Measure(string s) {
            return (float)(g.MeasureString(s, GetFonte()).Width / (float)res);
        }

        /// <summary>
        /// Height of s measured with width passed as the wrapping argument, divided by res to
        /// return layout units.
        /// </summary>
        public float Measure(string s, int width) {
            return (float)(g.MeasureString(s, GetFonte(), width).Height / (float)res);
        }

        public float GetStringWidth(string s) {
            return (float)(g.MeasureString(s, GetFonte()).Width / (float)res);
        }

        /// <summary>
        /// Boxes of 2 units or less are skipped, since the 1-unit inset on each side leaves no
        /// width; bounds are truncated to whole points and the formatter wraps the text with
        /// Justify alignment.
        /// </summary>
        public void DrawString1(string s, int x, int y, int xx, int yy) {
            if (xx - 2 <= 0) return;
            RectangleF r = new RectangleF((int)X(x + 1), (int)Y(y), (int)XX(xx - 2), (int)YY(yy));
            tf.Alignment = getTopLeft();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        /// <summary>
        /// Draws a filled ellipse in the pen's colour, not an outline; p.Brush must be a
        /// SolidBrush.
        /// </summary>
        public void Circulo(Pen p, int x, int y, int w, int h) {
            RectangleF r = new RectangleF((int)X(x), (int)Y(y), (int)XX(w), (int)YY(h));
            g.DrawEllipse(GetXbrush(p.Brush), r);
        }

        public void Text(int x, int y, string s) {
            // The text is drawn from this point, top-left aligned, without a layout area.
            RectangleF r = new RectangleF((int)X(x + 1), (int)Y(y), 0F, 0F);
            tf.Alignment = getTopLeft();
            g.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r.X, r.Y, XStringFormats.TopLeft);
        }

        /// <summary>
        /// Same as DrawString1: 1-unit inset, skipped when xx is 2 or less, wrapped and justified.
        /// </summary>
        public void Text(int x, int y, int xx, int yy, string s) {
            if (xx - 2 <= 0) return;
            RectangleF r = new RectangleF((int)X(x + 1), (int)Y(y), (int)XX(xx - 2), (int)YY(yy));
            tf.Alignment = getTopLeft();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        #region Texto Rect V C
        /// <summary>
        /// Vertically Center
        /// </summary>
        public void TextVC(int x, int y, int xx, int yy, string s) {
            TextVC(x, y, xx, yy, s, true);
        }

        /// <summary>
        /// Vertically Center
        /// </summary>
        public void TextVC(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            // With measure on, the last character is dropped until s fits the full width XX(xx),
            // re-measuring on every pass; the rectangle below is 2 units narrower, so text that
            // just passes can still wrap.
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);

            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // Left alignment; the formatter lays text from the top of r, and no vertical offset is
            // computed here.
            tf.Alignment = getCenterLeft();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        /// <summary>
        /// Trims to the box width by default.
        /// </summary>
        public void TextCVC(int x, int y, int xx, int yy, string s) {
            TextCVC(x, y, xx, yy, s, true);
        }

        public void TextCVC(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);
            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // Same trimming and inset as TextVC, centred horizontally.
            tf.Alignment = getCenter();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        public void TextRVC(int x, int y, int xx, int yy, string s) {
            TextRVC(x, y, xx, yy, s, true);
        }

        public void TextRVC(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);

            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // Right-aligned within the inset box.
            tf.Alignment = getCenterRight();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }
        #endregion

        #region Texto Rect 
        public void TextR(int x, int y, int xx, int yy, string s) {
            TextR(x, y, xx, yy, s, true);
        }

        public void TextR(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);

            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // Right-aligned; same trimming and inset as TextVC.
            tf.Alignment = getTopRight();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        public void TextC(int x, int y, int xx, int yy, string s) {
            TextC(x, y, xx, yy, s, true);
        }

        public void TextC(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);

            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // Centred; same trimming and inset as TextVC.
            tf.Alignment = getTopCenter();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }

        public void TextL(int x, int y, int xx, int yy, string s) {
            TextL(x, y, xx, yy, s, true);
        }

        public void TextL(int x, int y, int xx, int yy, string s, bool measure) {
            if (xx - 2 <= 0) return;

            float width = XX(xx);

            if (measure)
                while (s.Length > 0 && g.MeasureString(s, GetFonte()).Width > width)
                    s = s.Substring(0, s.Length - 1);

            RectangleF r = new RectangleF(X(x + 1), Y(y), XX(xx - 2), YY(yy));
            // getTopLeft yields Justify, so wrapped lines are spread to both edges.
            tf.Alignment = getTopLeft();
            tf.DrawString(s, this.GetFonte(), this.GetXbrush(brush), r);
        }
        #endregion

        #region Rectangio
        /// <summary>
        /// Four lines through Line: top, bottom, left, right; xx and yy are width and height, so
        /// the corners are (x, y) and (x + xx, y + yy).
        /// </summary>
        public void Rectangle(int x, int y, int xx, int yy, Pen pen) {
            Line(x, y, xx, 0, pen);
            Line(x, y + yy, xx, 0, pen);
            Line(x, y, 0, yy, pen);
            Line(x + xx, y, 0, yy, pen);
        }

        public void Rectangle(int x, int y, int xx, int yy) {
            Line(x, y, xx, 0);
            Line(x, y + yy, xx, 0);
            Line(x, y, 0, yy);
            Line(x + xx, y, 0, yy);
        }

        /// <summary>
        /// Outline with a pen made from b.
        /// </summary>
        public void Rectangle(Brush b, int x, int y, int xx, int yy) {
            Line(b, x, y, xx, 0);
            Line(b, x, y + yy, xx, 0);
            Line(b, x, y, 0, yy);
            Line(b, x + xx, y, 0, yy);
        }

        /// <summary>
        /// Fills with the current brush colour.
        /// </summary>
        public void Fill(int x, int y, int xx, int yy) {
            Fill(brush, x, y, xx, yy);
        }

        /// <summary>
        /// DrawRectangle with a brush fills the area; b must be a SolidBrush.
        /// </summary>
        public void Fill(Brush b, int x, int y, int xx, int yy) {
            g.DrawRectangle(GetXbrush(b), X(x), Y(y), XX(xx), YY(yy));
        }
        #endregion

        #region Linha
        /// <summary>
        /// xx and yy are offsets from (x, y), not end coordinates.
        /// </summary>
        public void Line(Brush b, int x, int y, int xx, int yy) {
            Line(x, y, xx, yy, new Pen(b));
        }

        public void Line(int x, int y, int xx, int yy) {
            Line(x, y, xx, yy, pen);
        }

        /// <summary>
        /// Always black, whatever SetColor holds; assigning DashPattern on a GDI+ pen switches its
        /// DashStyle to Custom, which is what makes XConvertPen copy the 2-on, 2-off pattern.
        /// </summary>
        public void LineTrace(int x, int y, int xx, int yy) {
            float[] dp = new float[2];
            dp[0] = 2;
            dp[1] = 2;
            Pen p = new Pen(Color.Black);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            p.DashPattern = dp;
            Line(x, y, xx, yy, p);
        }

        /// <summary>
        /// End point is (x + xx, y + yy); both ends get the margin through X and Y.
        /// </summary>
        public void Line(int x, int y, int xx, int yy, Pen pen) {
            var myXPen = new XPen(XConvertPen(pen));
            g.DrawLine(myXPen, X(x), Y(y), X(x + xx), Y(y + yy));
        }
        #endregion

        #region Bitmap
        /// <summary>
        /// Fits and centres the image on both axes.
        /// </summary>
        public void Bitmap(int x, int y, int xx, int yy, Image img) {
            Bitmap(x, y, xx, yy, img, Alinhamento.Center, Alinhamento.Center);
        }

        /// <summary>
        /// Vertical None leaves the image at the top of the box.
        /// </summary>
        public void Bitmap(int x, int y, int xx, int yy, Image img, Alinhamento horizontal) {
            Bitmap(x, y, xx, yy, img, horizontal, Alinhamento.None);
        }

        /// <summary>
        /// Horizontal None leaves the image at the left of the box.
        /// </summary>
        public void BitmapV(int x, int y, int xx, int yy, Image img, Alinhamento vertical) {
            Bitmap(x, y, xx, yy, img, Alinhamento.None, vertical);
        }

        public void Bitmap(int x, int y, int xx, int yy, Image img, Alinhamento horizontal, Alinhamento vertical) {
            if (img == null)
                return;
            
            float newx = X(x);
            float newy = Y(y);
            float newxx = XX(xx);
            float width = newxx;
            float newyy = YY(yy);
            float height = newyy;

            // The smaller ratio keeps the whole image inside the box with its shape unchanged: a
            // 100 x 50 point box and a 200 x 200 pixel image give 0.5 and 0.25, so 0.25 and a 50 x
            // 50 draw.
            float ratioX = newxx / (float)img.Width;
            float ratioY = newyy / (float)img.Height;
            float ratio = ratioX;

            if (ratioX > ratioY)
                ratio = ratioY;

            newxx = (float)(img.Width * ratio);
            newyy = (float)(img.Height * ratio);

            // Center adds half the spare width (25 in that example), Right adds all of it, and
            // other values keep the left edge.
            switch (horizontal) {
                case Alinhamento.Center:
                    newx += (width - newxx) / 2;
                    break;
                case Alinhamento.Right:
                    newx += (width - newxx);
                    break;
            }

            // On the vertical axis, Alinhamento.Right pins the image to the bottom and Center
            // splits the spare height.
            switch (vertical) {
                case Alinhamento.Center:
                    newy += (height - newyy) / 2;
                    break;
                case Alinhamento.Right:
                    newy += (height - newyy);
                    break;
            }

            g.DrawImage(img, newx, newy, newxx, newyy);
        }

        /// <summary>
        /// Takes the larger ratio and multiplies the image size by it, so the image keeps its shape
        /// and covers the box, and the image is pinned top-left.
        /// </summary>
        public void BitmapLVC(int x, int y, int xx, int yy, Image img) {
            RectangleF region = new RectangleF((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            float newx = X(x);
            float newy = Y(y);
            float newxx = XX(xx);
            float width = newxx;
            float newyy = YY(yy);
            float height = newyy;

            float ratioX = newxx / (float)img.Width;
            float ratioY = newyy / (float)img.Height;
            float ratio = ratioX;

            // Larger ratio: a 100 x 50 box and a 200 x 200 image give 0.5 and a 100 x 100 draw
            // reaching 50 points below the box; nothing here clips it.
            if (ratioX < ratioY) ratio = ratioY;

            newxx = (float)(img.Width * ratio);
            newyy = (float)(img.Height * ratio);

            g.DrawImage(img, newx, newy, newxx, newyy);
        }

        public void BitmapC(int x, int y, int xx, int yy, Image img) {
            RectangleF region = new RectangleF((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            // Width-to-height ratio; the drawn height always equals the box height.
            var rs = img.Width / (float)img.Height;
            float x1 = X(x);
            float y1 = Y(y);
            float xx1 = XX(xx);
            float yy1 = YY(yy);
            // The image ends up centred on the box's middle.
            x1 += xx1 / 2;
            // Width follows from the height: a 100 x 40 box and a 400 x 200 image give rs 2 and
            // width 80, so x1 goes from the middle (x + 50) back by 40 to x + 10.
            xx1 = rs * yy1;
            x1 -= xx1 / 2;

            g.DrawImage(img, x1, y1, xx1, yy1);
        }

        public void BitmapR(int x, int y, int xx, int yy, Image img) {
            RectangleF region = new RectangleF((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            var rs = img.Width / (float)img.Height;
            float x1 = X(x);
            float y1 = Y(y);
            float xx1 = XX(xx);
            float yy1 = YY(yy);
            // Starts at the box's right side and steps back by the scaled width, so the image's
            // right edge meets the box's.
            x1 += xx1;
            xx1 = rs * yy1;
            x1 -= xx1;

            g.DrawImage(img, x1, y1, xx1, yy1);
        }
        #endregion

        #region Fonte
        /// <summary>
        /// New font keeps only the family and size, so any bold or italic style is dropped.
        /// </summary>
        public void FontSet(float size) {
            font = new Font(font.FontFamily, size);
        }

        /// <summary>
        /// Replaces the whole style rather than adding to it, so FontBold after FontItalic gives
        /// plain bold.
        /// </summary>
        public void FontSet(FontStyle fs) {
            font = new Font(font, fs);
        }

        public void FontSet(string name, float size) {
            font = new Font(name, size);
        }

        /// <summary>
        /// Name and size first, then the style on top of them.
        /// </summary>
        public void FontSet(string name, int size, FontStyle style) {
            FontSet(name, (float)size);
            FontSet(style);
        }

        public void FontSet(float size, FontStyle fs) {
            FontSet(size);
            FontSet(fs);
        }

        public void FontSetStyle(FontStyle fs) {
            font = new Font(font, fs);
        }

        public void FontNormal() {
            FontSetStyle(FontStyle.Regular);
        }

        public void FontBold() {
            FontSetStyle(FontStyle.Bold);
        }

        public void FontItalic() {
            FontSetStyle(FontStyle.Italic);
        }

        public void FontUnderline() {
            FontSetStyle(FontStyle.Underline);
        }
        #endregion

        #region Formatos
        /// <summary>
        /// Default ToString follows the current culture's decimal separator: 0.125 gives 12.5
        /// followed by " %".
        /// </summary>
        public string PercentStr(double v) {
            v *= 100;
            string s = v.ToString();
            s += " %";
            return s;
        }

        /// <summary>
        /// Day and month are padded to two digits and the year is not: day 5, month 3 gives
        /// "05-03-" then the year.
        /// </summary>
        public string DateStr(DateTime dt) {
            int y = dt.Year;
            int m = dt.Month;
            int d = dt.Day;
            return d.ToString("00") + "-" + m.ToString("00") + "-" + y.ToString();
        }

        public string MoneyStr(decimal value) {
            return MoneyStr(value, "\u20AC");
        }

        /// <summary>
        /// Always yields ',' for decimals and '.' between thousands, whatever the culture: the sign
        /// is taken off, the "0.00" text is split at its '.' or ',' into whole and cent digits,
        /// then group dots are inserted.
        /// </summary>
        public string MoneyStr(decimal value, string ms) {
            bool sinal = value < 0;
            if (sinal) value = -value;
            string money = value.ToString("0.00");
            string Euros = "";
            string Cents = "";
            bool esq = false;
            // Characters before the separator go to Euros, those after it go to Cents.
            while (money.Length > 0) {
                if (money[0] == '.') esq = true;
                else if (money[0] == ',') esq = true;
                else if (esq) Cents += money[0].ToString();
                else Euros += money[0].ToString();
                money = money.Substring(1);
            }
            if (Cents.Length > 2)
                Cents = Cents.Substring(0, 2);
            // At most two group dots: 1234567.891 becomes "1234567.89", Euros "1234567", then
            // "1.234567" and "1.234.567", giving "1.234.567,89" and the symbol; whole parts of ten
            // or more digits get no third dot.
            if (Euros.Length > 6)
                Euros = Euros.Insert(Euros.Length - 6, ".");
            if (Euros.Length > 3)
                Euros = Euros.Insert(Euros.Length - 3, ".");
            // Both branches produce the same layout: amount, a space, then the symbol.
            if (ms == "\u20AC")
                money = Euros + "," + Cents + " \u20AC";
            else
                money = Euros + "," + Cents + " " + ms;
            if (sinal) money = "-" + money;
            return money;
        }
        #endregion

        /// <summary>
        /// Current GDI+ font height plus 1, not converted by res; 5 when no font is set.
        /// </summary>
        public int GetFontHeight() {
            if (this.font == null)
                return 5;
            return font.Height + 1;
        }

        /// <summary>
        /// The helpers set only horizontal alignment; the centre, top and bottom variants differ
        /// only in name.
        /// </summary>
        private XParagraphAlignment getCenterLeft() {
            return XParagraphAlignment.Left;
        }
        
        private XParagraphAlignment getCenterRight() {
            return XParagraphAlignment.Right;
        }

        private XParagraphAlignment getCenter() {
            return XParagraphAlignment.Center;
        }

        /// <summary>
        /// Top-left maps to Justify, not Left.
        /// </summary>
        private XParagraphAlignment getTopLeft() {
            return XParagraphAlignment.Justify;
        }

        private XParagraphAlignment getTopRight() {
            return XParagraphAlignment.Right;
        }

        private XParagraphAlignment getTopCenter() {
            return XParagraphAlignment.Center;
        }

        private XParagraphAlignment getBotomLeft() {
            return XParagraphAlignment.Left;
        }

        private XParagraphAlignment getBotomRight() {
            return XParagraphAlignment.Right;
        }

        private XParagraphAlignment getBotomCenter() {
            return XParagraphAlignment.Center;
        }

        /// <summary>
        /// Builds a new XPen field by field: line join and dash style are cast between the GDI+ and
        /// PdfSharp enums by numeric value, the line cap is always Flat, and the dash array is
        /// converted to doubles only for Custom dash style.
        /// </summary>
        public XPen XConvertPen(Pen pen) {
            var myXPen = new XPen(XColors.Black);

            myXPen.Color = XColor.FromArgb(pen.Color.ToArgb());
            myXPen.Width = pen.Width;
            myXPen.LineJoin = (XLineJoin)pen.LineJoin;
            myXPen.LineCap = XLineCap.Flat;
            myXPen.DashStyle = (XDashStyle)pen.DashStyle;
            if (pen.DashStyle == System.Drawing.Drawing2D.DashStyle.Custom)
                myXPen.DashPattern = Array.ConvertAll(pen.DashPattern, d => (double)d);
            myXPen.DashOffset = pen.DashOffset;

            return myXPen;
        }

        /// <summary>
        /// Rebuilds the current font with GraphicsUnit.World, so its Size is taken as-is in world
        /// units, then converts it with the shared Unicode options.
        /// </summary>
        internal XFont GetFonte() {
            XFont xFont = PdfSharpGdi.ToXFont(new System.Drawing.Font(
                                this.font.FontFamily,
                                (float)this.font.Size,
                                this.font.Style,
                                GraphicsUnit.World), this.options);
            return xFont;
        }

        /// <summary>
        /// Same conversion as GetFonte(), for the given font.
        /// </summary>
        internal XFont GetFonte(Font f) {
            XFont xFont = PdfSharpGdi.ToXFont(new System.Drawing.Font(
                                f.FontFamily,
                                (float)f.Size,
                                f.Style,
                                GraphicsUnit.World), options);
            return xFont;
        }

        #region IDraw Members

        /// <summary>
        /// Renders one page of the PDF at caminho to an image through Ghostscript, then draws it at
        /// the origin with its pixel size used as the box in units; the fit ratio then works out to
        /// res, so it is drawn at pixel size times res.
        /// </summary>
        public void FillImageFromFile(string caminho, int page) {
            PdfSharp.Ghostscript.GS gs = new PdfSharp.Ghostscript.GS();

            Image i = gs.PdfToPng(caminho, page, 33);
            this.Bitmap(0, 0, i.Width, i.Height, i);
        }

        /// <summary>
        /// Raw XGraphics coordinates with no scaling or margin, a font of size tamanho in World
        /// units, and colour s regardless of SetColor.
        /// </summary>
        public void TextRaw(string text, string nomefonte, int tamanho, System.Drawing.Color s, float x, float y) {

            System.Drawing.Font fonte = new Font(nomefonte, tamanho, GraphicsUnit.World);
            g.DrawString(text, PdfSharpGdi.ToXFont(fonte, this.options), GetXbrush(new SolidBrush(s)), new PointF(x,y));
        }

        /// <summary>
        /// Same as the float overload, but x and y go through X and Y, so they are layout units
        /// with the margin applied.
        /// </summary>
        public void TextRaw(string text, string nomefonte, int tamanho, System.Drawing.Color s, int x, int y) {
            System.Drawing.Font fonte = new Font(nomefonte, tamanho, GraphicsUnit.World);
            g.DrawString(text, PdfSharpGdi.ToXFont(fonte, this.options), GetXbrush(new SolidBrush(s)),new PointF(X(x),Y(y)));

        }
        #endregion
    }
}
