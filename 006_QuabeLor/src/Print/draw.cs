/*
 * Draws text, lines, rectangles, ellipses, fills and images onto one System.Drawing Graphics, and
 * formats percentages, dates and money amounts as strings. Callers pass positions and sizes in
 * their own units: X and Y scale a position by res and add the margin, while XX and YY scale a
 * size only. Every text call ends in the private rectangle DrawString, which switches to points on
 * a page with empty visible bounds. The current font, brush, pen, string-format flags and left
 * margin are shared state, so a setter such as FontSet, SetColor, SetStringFormat or SetMarginX
 * affects only the draws that follow it.
 */
using System;
using System.Drawing;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Print
{
    public class Draw : IDraw
    {
        /// <summary>
        /// Target of every draw and measure in this class; it is given by the caller and never
        /// replaced.
        /// </summary>
        private Graphics g;
        /// <summary>
        /// Current font for text and measuring; the FontSet methods replace it with a new Font.
        /// </summary>
        private Font font;
        /// <summary>
        /// Current brush for text and fills; SetColor and ClearColor replace it together with pen.
        /// </summary>
        private Brush brush;
        /// <summary>
        /// Current pen for Line and Rectangle, built from brush so both share one colour.
        /// </summary>
        private Pen pen;
        /// <summary>
        /// Multiplier from the caller's units to page units; Measure and GetStringWidth divide by
        /// it to go back.
        /// </summary>
        public const double res = 3.9;
        /// <summary>
        /// Optional format flags set by SetStringFormat; the get* helpers copy its FormatFlags into
        /// the formats they build.
        /// </summary>
        StringFormat sf;

        /// <summary>
        /// Same as the two-argument constructor with dobras true, so the two silver marks are drawn
        /// at once.
        /// </summary>
        public Draw(Graphics gr) : this(gr, true)
        {
        }

        /// <summary>
        /// Offsets added by X and Y only, so sizes from XX and YY ignore them; the field
        /// initializers run before any constructor body, so the marks drawn there use zero.
        /// </summary>
        int marginX = 0; int marginY = 0;

        /// <summary>
        /// Sets black text and lines in 11-point Arial; when dobras is true the marks at 99 and 203
        /// are drawn before any caller content.
        /// </summary>
        public Draw(Graphics gr, bool dobras)
        {
            g = gr;
            font = new Font("Arial", 11);
            brush = new SolidBrush(Color.Black);
            pen = new Pen(brush);
            if (dobras)
                Dobras();
        }

        /// <summary>
        /// Like the two-argument constructor, but localdobra chooses the mark: 0 draws both marks,
        /// any other value draws one mark at that height.
        /// </summary>
        public Draw(Graphics gr, bool dobra, int localdobra)
        {
            g = gr;
            font = new Font("Arial", 11);
            brush = new SolidBrush(Color.Black);
            pen = new Pen(brush);
            if (dobra)
                Dobra(localdobra);
        }

        /// <summary>
        /// Same as the three-argument constructor, but the starting 11-point font uses the family
        /// named by nomefonte.
        /// </summary>
        public Draw(Graphics gr, bool dobra, int localdobra, string nomefonte)
        {
            g = gr;
            font = new Font(nomefonte, 11);
            brush = new SolidBrush(Color.Black);
            pen = new Pen(brush);
            if (dobra)
                Dobra(localdobra);
        }

        /// <summary>
        /// Draws two short silver lines from the left edge, 5 units long, at heights 99 and 203,
        /// with a new silver pen so the current pen is not changed.
        /// </summary>
        private void Dobras()
        {
            Line(0, 99, 5, 0, new Pen(Color.Silver));
            Line(0, 203, 5, 0, new Pen(Color.Silver));
        }

        /// <summary>
        /// With local 0 both marks of Dobras are drawn; otherwise one 5-unit silver line at height
        /// local.
        /// </summary>
        private void Dobra(int local)
        {
            if (0 == local)
                Dobras();
            else
                Line(0, local, 5, 0, new Pen(Color.Silver));
        }

        /// <summary>
        /// Position in page units with the margin added; with marginX 5, X(10) gives (10 + 5) * 3.9
        /// = 58.5.
        /// </summary>
        private float X(int x) { return (float)((x * res) + (marginX * res)); }

        private float Y(int y){return (float)((y * res) + (marginY * res));}

        /// <summary>
        /// Size in page units without the margin: XX(10) gives 39 whatever marginX is.
        /// </summary>
        private float XX( int x) { return (float)((x) * res); }

        private float YY(int y){return (float)((y) * res);}

        /// <summary>
        /// Writes a text on the page's Graphics. A printer's page under Mono (libgdiplus' PostScript page, whose
        /// visible bounds are empty) places a text with its Display units (1/100 in) read as points, 100/72 times
        /// too far from the page's corner, and clips a text laid out in a rectangle by that rectangle put in its
        /// right place: all the text of a printed page but what lay near its top left corner was lost, while the
        /// lines were drawn. There the text is given in points (0.72 of a hundredth of an inch), which it places
        /// right; a preview's or a PDF's page draws as before.
        /// </summary>
        private void DrawString(string s, Font f, Brush b, RectangleF r, StringFormat formato = null)
        {
            // An empty visible clip area picks the points path below; any page with a non-empty
            // area draws directly.
            if (!g.VisibleClipBounds.IsEmpty)
            {
                g.DrawString(s, f, b, r, formato);
                return;
            }
            // The page unit is saved and put back afterwards, so later lines, fills and images
            // still use the page's own unit.
            GraphicsUnit unidade = g.PageUnit;
            g.PageUnit = GraphicsUnit.Point;
            // Every coordinate is multiplied by 0.72 to keep the same physical place in points:
            // r.X of 100 hundredths of an inch becomes 72 points, still one inch.
            g.DrawString(s, f, b, new RectangleF(r.X * 0.72f, r.Y * 0.72f, r.Width * 0.72f, r.Height * 0.72f), formato);
            g.PageUnit = unidade;
        }

        /// <summary>
        /// Turns a point into a rectangle of empty size so point text also passes through the
        /// rectangle overload and its points handling.
        /// </summary>
        private void DrawString(string s, Font f, Brush b, PointF p)
        {
            DrawString(s, f, b, new RectangleF(p, SizeF.Empty));
        }

        /// <summary>
        /// Only X is affected: positions after this call shift right by margem units, while sizes
        /// do not change.
        /// </summary>
        public void SetMarginX(int margem)
        {
            marginX = margem;
        }

        /// <summary>
        /// True when s in the current font is wider than xx units; the measured page width is
        /// compared to XX(xx), and any exception from measuring gives false.
        /// </summary>
        public bool TestMeasure(int xx, string s)
        {
            float x = XX(xx);
            try
            {
                SizeF measure = g.MeasureString(s, font);
                return (measure.Width > x);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Width of s in the current font, divided by res back into caller units: 78 page units
        /// measured give 20.
        /// </summary>
        public float Measure(string s)
        {
            return g.MeasureString(s, font).Width / (float)res;
        }

        public float GetStringWidth(string s)
        {
            return g.MeasureString(s, font).Width / (float)res;
        }

        /// <summary>
        /// Height in caller units that s takes when wrapped to width units; the wrap width is
        /// XX(width) cut to an int, and any exception gives 2.
        /// </summary>
        public float Measure(string s, int width)
        {
            try
            {
                int xx = (int)XX(width);
                Font fontt = font;

                SizeF measure = g.MeasureString(s, fontt, xx);
                return (float)(measure.Height / (float)res);
            }
            catch (Exception)
            {
                return 2;
            }

        }

        /// <summary>
        /// rgb goes through ColorTranslator.FromHtml, so a form such as "#RRGGBB" or a known colour
        /// name is read; brush and pen are both replaced, so text, fills and lines drawn later all
        /// use the colour.
        /// </summary>
        public void SetColor(string rgb)
        {
            brush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml(rgb));
            pen = new Pen(brush);
        }

        /// <summary>
        /// Brings brush and pen back to the black set by the constructors.
        /// </summary>
        public void ClearColor()
        {
            brush = new SolidBrush(Color.Black);
            pen = new Pen(brush);
        }

        /// <summary>
        /// Draws s in the current font inside the box, with no alignment format; a width of 2 units
        /// or less draws nothing (xx 2 gives 0 and returns).
        /// </summary>
        public void DrawString1(string s, int x, int y, int xx, int yy)
        {
            if (xx - 2 <= 0)
                return;

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            DrawString(s, font, brush, r);
        }

        /// <summary>
        /// True when s in the current font is wider than tamanho units, with the box width in page
        /// units cut to an int first.
        /// </summary>
        public bool IsStringLarge(string s, int tamanho)
        {
            if (g.MeasureString(s, font).Width > (int)XX(tamanho))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Draws s with its top left at the margin-shifted point, using an empty-size rectangle.
        /// </summary>
        public void Text(int x, int y, string s)
        {
            Rectangle r = new Rectangle((int)X(x), (int)Y(y), 0, 0);
            DrawString(s, font, brush, r);
        }

        /// <summary>
        /// Boxed text whose drawn box is one page unit wider than XX(xx); the flags from
        /// SetStringFormat are used only when sf is set.
        /// </summary>
        public void Text(int x, int y, int xx, int yy, string s)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx) + 1, (int)YY(yy));

            if(sf !=null)
                DrawString(s, font, brush, r,sf);
            else
                DrawString(s, font, brush, r);
        }

        /// <summary>
        /// Stores flag for Text and for the aligned text methods, whose formats copy these flags;
        /// it stays until ClearStringFormat.
        /// </summary>
        public void SetStringFormat(StringFormatFlags flag)
        {
            sf = new StringFormat(flag);
        }

        public void ClearStringFormat()
        {
            sf = null;
        }

        /// <summary>
        /// Index of the last space before position i, or -1 if none; i 0 searches the whole string.
        /// For "ab cd" and i 4, j 3 is 'c' and j 2 is a space, so 2 is returned.
        /// </summary>
        private int GetPrevSpace(int i, string s)
        {
            if (i == 0)
                i = s.Length;
            for (int j = i - 1; j >= 0; j--)
                if (s.Substring(j, 1) == " ") return j;
            return -1;
        }

        /// <summary>
        /// x and y are page units used as given, with no res scaling or margin; a new font and
        /// brush are made for this text, so the current ones stay as they are.
        /// </summary>
        public void TextRaw(string text, string nomefonte, int tamanho, System.Drawing.Color s,float x,float y)
        {
            DrawString(text, new Font(nomefonte, tamanho), new SolidBrush(s), new PointF(x , y));
        }

        /// <summary>
        /// Same as the float overload, but x and y go through X and Y, so res and the margin apply;
        /// int arguments choose this overload.
        /// </summary>
        public void TextRaw(string text, string nomefonte, int tamanho, System.Drawing.Color s, int x, int y)
        {
            DrawString(text, new Font(nomefonte, tamanho), new SolidBrush(s), new PointF(X(x), Y(y)));
        }

        public void TextVC(int x, int y, int xx, int yy, string s){ TextVC(x, y, xx, yy, s, true); }

        /// <summary>
        /// Left-aligned, vertically centred text; with measure true, the last character is dropped
        /// while the text measured in the box is wider than the box. With a 20-unit box of 78 page
        /// units, a text measuring 90 is cut until it measures 78 or less.
        /// </summary>
        public void TextVC(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);
            if (measure)
            {
                // This null check sits only on the trimming path; with measure false, s is passed
                // to drawing as it is.
                if (g != null && s != null)
                    while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                        s = s.Substring(0, s.Length - 1);
            }
            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            DrawString(s, font, brush, r, getCenterLeft());
        }

        /// <summary>
        /// Top-left text trimmed with the same loop as TextVC; this method has no width check and
        /// always trims.
        /// </summary>
        public void TextTL(int x, int y, int xx, int yy, string s)
        {
            float xxx = XX(xx);
            while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                s = s.Substring(0, s.Length - 1);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            DrawString(s, font, brush, r, getTopLeft());
        }

        public void TextCVC(int x, int y, int xx, int yy, string s){ TextCVC(x, y, xx, yy, s, true); }

        /// <summary>
        /// Text centred both ways in the box; a null s becomes an empty string, so both trimming
        /// and drawing work on it.
        /// </summary>
        public void TextCVC(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            if (s == null) s = "";

            float xxx = XX(xx);
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                    s = s.Substring(0, s.Length - 1);

            SizeF sizef = new SizeF((float)(XX(xx) ) , (float)(YY(yy) ) );
            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            DrawString(s, font, brush, r, getCenter());
        }

        public void TextRVC(int x, int y, int xx, int yy, string s){ TextRVC(x, y, xx, yy, s, true); }

        /// <summary>
        /// Right-aligned, vertically centred text, trimmed like TextVC when measure is true.
        /// </summary>
        public void TextRVC(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                    s = s.Substring(0, s.Length - 1);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            // Both branches draw with getCenterRight, which copies sf's flags itself when sf is
            // set.
            if(sf!=null)
                DrawString(s, font, brush, r, getCenterRight());
            else
                DrawString(s, font, brush, r, getCenterRight());
        }

        public void TextR(int x, int y, int xx, int yy, string s){ TextR(x, y, xx, yy, s, true); }

        /// <summary>
        /// Top-right text, trimmed like TextVC when measure is true, so the end of the text is cut
        /// and it stays right-aligned.
        /// </summary>
        public void TextR(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                    s = s.Substring(0, s.Length - 1);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            if(sf!=null)
                DrawString(s, font, brush, r, getTopRight());
            else
                DrawString(s, font, brush, r, getTopRight());
        }

        public void TextC(int x, int y, int xx, int yy, string s){ TextC(x, y, xx, yy, s, true); }

        /// <summary>
        /// Top-centred text, trimmed like TextVC when measure is true.
        /// </summary>
        public void TextC(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                    s = s.Substring(0, s.Length - 1);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            if(sf!=null)
                DrawString(s, font, brush, r, getTopCenter());
            else
                DrawString(s, font, brush, r, getTopCenter());
        }

        public void TextL(int x, int y, int xx, int yy, string s){ TextL(x, y, xx, yy, s, true); }

        /// <summary>
        /// Top-left text, trimmed like TextVC when measure is true; with false, text wider than the
        /// box is laid out by the format.
        /// </summary>
        public void TextL(int x, int y, int xx, int yy, string s, bool measure)
        {
            if (xx - 2 <= 0)
                return;

            float xxx = XX(xx);
            if (measure)
                while (s.Length > 0 && g.MeasureString(s, font, new SizeF(XX(xx), YY(yy))).Width > xxx)
                    s = s.Substring(0, s.Length - 1);

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            if(sf!=null)
                DrawString(s, font, brush, r, getTopLeft());
            else
                DrawString(s, font, brush, r, getTopLeft());
        }

        /// <summary>
        /// Outline of four lines using the given pen; xx and yy are width and height, so the sides
        /// end at x + xx and y + yy.
        /// </summary>
        public void Rectangle(int x, int y, int xx, int yy, Pen pen)
        {
            Line(x, y, xx, 0, pen);
            Line(x, y + yy, xx, 0, pen);
            Line(x, y, 0, yy, pen);
            Line(x + xx, y, 0, yy, pen);
        }

        /// <summary>
        /// Same outline with the current pen, so the colour from SetColor applies.
        /// </summary>
        public void Rectangle(int x, int y, int xx, int yy)
        {
            Line(x, y, xx, 0);
            Line(x, y + yy, xx, 0);
            Line(x, y, 0, yy);
            Line(x + xx, y, 0, yy);
        }

        /// <summary>
        /// Same outline, with a new pen made from brush for each side.
        /// </summary>
        public void Rectangle(Brush brush, int x, int y, int xx, int yy)
        {
            Line(brush, x, y, xx, 0);
            Line(brush, x, y + yy, xx, 0);
            Line(brush, x, y, 0, yy);
            Line(brush, x + xx, y, 0, yy);
        }

        /// <summary>
        /// Ellipse inside the box with its top left at (x, y) and its size xx by yy units.
        /// </summary>
        public void Circulo(Pen pen, int x, int y, int xx, int yy)
        {
            g.DrawEllipse(pen, X(x), Y(y), XX(xx), YY(yy));
        }

        /// <summary>
        /// Fills the box with the current brush, so the colour from SetColor applies.
        /// </summary>
        public void Fill(int x, int y, int xx, int yy)
        {
            Fill(brush, x, y, xx, yy);
        }

        public void Fill(Brush brush, int x, int y, int xx, int yy)
        {
            g.FillRectangle(brush, X(x), Y(y), XX(xx), YY(yy));
        }

        public void Line(Brush brush, int x, int y, int xx, int yy)
        {
            Line(x, y, xx, yy, new Pen(brush));
        }

        public void Line(int x, int y, int xx, int yy)
        {
            Line(x, y, xx, yy, pen);
        }

        /// <summary>
        /// Dashed line in the current brush's colour; a DashPattern of {2, 2} means dashes and gaps
        /// each two pen widths long.
        /// </summary>
        public void LineTrace(int x, int y, int xx, int yy)
        {
            float[] dashValues = { 2, 2 };
            Pen blackPen = new Pen(brush);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            blackPen.DashPattern = dashValues;
            Line(x, y, xx, yy, blackPen);
        }

        /// <summary>
        /// xx and yy are lengths, not an end point: Line(10, 20, 30, 0) runs from X(10) = 39 to
        /// X(40) = 156 at Y(20) = 78 with no margin.
        /// </summary>
        public void Line(int x, int y, int xx, int yy, Pen pen)
        {
            g.DrawLine(pen, X(x), Y(y), X(x + xx), Y(y + yy));
        }
        
        /// <summary>
        /// Image fitted in the box and centred both ways.
        /// </summary>
        public void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img)
        {
            Bitmap(x, y, xx, yy, img, Alinhamento.Center, Alinhamento.Center);
        }

        /// <summary>
        /// Places the image horizontally as asked; with vertical None no offset is added, so it
        /// sits at the top.
        /// </summary>
        public void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento horizontal)
        {
            Bitmap(x, y, xx, yy, img, horizontal, Alinhamento.None);
        }

        /// <summary>
        /// Places the image vertically as asked; with horizontal None no offset is added, so it
        /// sits at the left.
        /// </summary>
        public void BitmapV(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento vertical)
        {
            Bitmap(x, y, xx, yy, img, Alinhamento.None, vertical);
        }

        /// <summary>
        /// Fits the whole image in the box, keeping its shape, and places it in the space left
        /// over; a null image draws nothing.
        /// </summary>
        public void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento horizontal, Alinhamento vertical)
        {
            if (img == null)
                return;

            float xx1 = X(x);
            float yy1 = Y(y);
            float wwmax = XX(xx);
            float w, zz, h;
            float ww = wwmax;
            float hhmax = YY(yy);
            zz = hhmax;
            w = wwmax / img.Width;
            h = hhmax / img.Height;

            // The smaller scale is used so that both sides fit: a 390 by 195 box and a 200 by 200
            // image give 1.95 and 0.975, so 0.975 and a 195 by 195 image.
            if (w > h)
                w = h;

            wwmax = (img.Width * w);
            hhmax = (img.Height * w);
            // Esquerda leaves the image at the left, Center adds half the spare width ((390 - 195)
            // / 2 = 97.5), Right adds all of it; None or any other value adds nothing.
            switch (horizontal)
            {
                case Alinhamento.Esquerda:
                    break;
                case Alinhamento.Center:
                    xx1 += ((ww - wwmax) / 2.0f);
                    break;
                case Alinhamento.Right:
                    xx1 += (ww - wwmax);
                    break;
            }
            // The same values place vertically: Esquerda at the top, Center in the middle, Right
            // at the bottom.
            switch (vertical)
            {
                case Alinhamento.Esquerda:
                    break;
                case Alinhamento.Center:
                    yy1 += ((zz - hhmax) / 2.0f);
                    break;
                case Alinhamento.Right:
                    yy1 += (zz - hhmax);
                    break;
            }

            // This interpolation mode stays set on g for every image drawn on it afterwards.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, xx1, yy1, wwmax, hhmax);
        }

        /// <summary>
        /// Scales the image by the larger of the two ratios so it covers the whole box from the top
        /// left: a 390 by 195 box and a 200 by 200 image give 1.95 and a 390 by 390 image, 195 past
        /// the bottom of the box.
        /// </summary>
        public void BitmapLVC(int x, int y, int xx, int yy, System.Drawing.Image img)
        {

            if (img == null)
                return;

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            float xx1 = X(x);
            float yy1 = Y(y);
            float wwmax = XX(xx);
            float w, h, zz;
            float hhmax = wwmax;
            hhmax = YY(yy);
            zz = hhmax;
            w = wwmax / img.Width;
            h = hhmax / img.Height;

            if (w < h)
                w = h;

            wwmax = (img.Width * w);
            hhmax = (img.Height * w);

            g.DrawImage(img, xx1, yy1, wwmax, hhmax);
        }

        /// <summary>
        /// Image as tall as the box, its width from its own aspect ratio, centred horizontally; a
        /// null image draws nothing.
        /// </summary>
        public void BitmapC(int x, int y, int xx, int yy, System.Drawing.Image img)
        {

            if (img == null)
                return;

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            // Aspect ratio as width over height: 300 by 150 gives 2, so a box 78 high gives an
            // image 156 wide.
            float r2 = (float)img.Width / img.Height;

            float xx3 = X(x);
            float yy2 = Y(y);
            float wwmax2 = XX(xx);
            float hhmax2 = YY(yy);
            xx3 = xx3 + wwmax2 / 2;
            wwmax2 = r2 * hhmax2;
            // Centres the image horizontally on the middle of the box.
            // Example: box middle at 200, width 60 gives start 170.
            xx3 = xx3 - (wwmax2 / 2);
            g.DrawImage(img, xx3, yy2, wwmax2, hhmax2);
        }

        //Right midle
        public void BitmapR(int x, int y, int xx, int yy, System.Drawing.Image img)
        {
            if (img == null)
                return;

            Rectangle r = new Rectangle((int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            float r2 = (float)img.Width / img.Height;

            float xx3 = X(x);
            float yy2 = Y(y);
            float wwmax2 = XX(xx);
            float hhmax2 = YY(yy);
            xx3 = xx3 + wwmax2;
            wwmax2 = r2 * hhmax2;
            xx3 -= wwmax2;
            g.DrawImage(img, xx3, yy2, wwmax2, hhmax2);
        }

        /// <summary>
        /// Keeps the family but builds the font without a style, so bold or italic set before is
        /// lost.
        /// </summary>
        public void FontSet(float size) { font = new System.Drawing.Font(font.FontFamily, size); }

        /// <summary>
        /// Replaces the style with exactly fs; it is not added to the existing one.
        /// </summary>
        public void FontSet(System.Drawing.FontStyle fs) { font = new System.Drawing.Font(font, fs); }

        /// <summary>
        /// Size 0 is taken as 7 points; any style set before is dropped.
        /// </summary>
        public void FontSet(string name, float size)
        {
            if (size == 0)
                size = 7;

            font = new System.Drawing.Font(name, size);
        }

        /// <summary>
        /// Name and size first and then style, because setting the size builds a font with no
        /// style.
        /// </summary>
        public void FontSet(string name, int size, System.Drawing.FontStyle style)
        {
            FontSet(name, (float)size);
            FontSet(style);
        }

        /// <summary>
        /// Size is set before style for the same reason: FontSet(size) clears the style.
        /// </summary>
        public void FontSet(float size, System.Drawing.FontStyle fs) { FontSet(size); FontSet(fs); }

        /// <summary>
        /// Style is replaced, not combined: FontBold on an italic font gives bold only.
        /// </summary>
        public void FontSetStyle(System.Drawing.FontStyle fs) { font = new Font(font, fs); }

        public void FontNormal() { FontSetStyle(System.Drawing.FontStyle.Regular); }

        public void FontBold() { FontSetStyle(System.Drawing.FontStyle.Bold); }

        public void FontItalic() { FontSetStyle(System.Drawing.FontStyle.Italic); }

        public void FontUnderline() { FontSetStyle(FontStyle.Underline); }

        /// <summary>
        /// Multiplies by 100 and adds " %"; 0.125 gives "12.5 %", with the decimal separator of the
        /// current culture.
        /// </summary>
        public string PercentStr(double v)
        {
            v *= 100;
            string r = v.ToString();

            r += " %";
            return r;
        }

        /// <summary>
        /// Day and month are padded to two digits and joined with '-'; the year is not padded, so
        /// day 5, month 3 and year 987 give "05-03-987".
        /// </summary>
        public string DateStr(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            return day.ToString("00") + "-" + month.ToString("00") + "-" + year.ToString();
        }
        
        public string MoneyStr(decimal value)
        {
            return MoneyStr(value, "€");
        }

        /// <summary>
        /// Sign is kept apart and the absolute value is formatted with '.' between groups of three
        /// and ',' before two decimals. With -1234567.891: "1234567.89" splits into "1234567" and
        /// "89", the points make "1.234.567", and the result is "-1.234.567,89 €".
        /// </summary>
        public string MoneyStr(decimal value, string ms)
        {
            bool n = value < (decimal)0;
            if (n)
                value = -value;

            // "0.00" has no group separators, but its decimal separator follows the culture, so
            // the loop below accepts either '.' or ','.
            string r = value.ToString("0.00");
            string r1 = "", r2 = "";
            bool over = false;

            while (r.Length > 0)
            {
                if (r[0] == '.')
                    over = true;
                else if (r[0] == ',')
                    over = true;
                else if (over)
                    r2 += r[0];
                else
                    r1 += r[0];
                r = r.Substring(1);
            }

            if (r2.Length > 2)
                r2 = r2.Substring(0, 2);

            // At most two group points are inserted, for integer parts longer than 6 and then
            // longer than 3 digits.
            if (r1.Length > 6)
                r1 = r1.Insert(r1.Length - 6, ".");

            if (r1.Length > 3)
                r1 = r1.Insert(r1.Length - 3, ".");

            if (ms == "€")
                r = r1 + "," + r2 + " €";
            else
                r = r1 + "," + r2 + " " + ms;

            if (n)
                r = "-" + r;

            return r;
        }

        /// <summary>
        /// font.Height is the line spacing in page pixels plus 1, not divided by res as Measure is;
        /// without a font 5 is returned.
        /// </summary>
        public int GetFontHeight()
        {
            if (font == null)
                return 5;
            else
                return font.Height + 1;
        }

        /// <summary>
        /// Left-aligned, vertically centred format; the return follows the if on the same line and
        /// runs whether or not the flags are copied.
        /// </summary>
        StringFormat getCenterLeft()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags; return sf;
            
        }

        StringFormat getCenterRight()
        {

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Center;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags;
            return sf;
        }


        /// <summary>
        /// Flags from sf go in through the constructor, and the alignment is set after, so both
        /// keep their values.
        /// </summary>
        StringFormat getCenter()
        {
            StringFormat sf;

            if (this.sf != null)
                sf = new StringFormat(this.sf.FormatFlags);
            else
                sf = new StringFormat();

            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            return sf;
        }

        /// <summary>
        /// Each helper builds a new StringFormat on every call, so the shared sf is never changed
        /// by text drawing.
        /// </summary>
        StringFormat getTopLeft()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Near;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags;
            return sf;
        }

        StringFormat getTopRight()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Near;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags; 
            return sf;
        }

        StringFormat getTopCenter()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Near;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags;
            return sf;
        }

        /// <summary>
        /// Bottom-left format; unlike its neighbours it does not copy the flags from sf.
        /// </summary>
        StringFormat getBotomLeft()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Far;
            return sf;
        }

        StringFormat getBotomRight()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            sf.LineAlignment = StringAlignment.Far;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags; 
            return sf;
        }

        StringFormat getBotomCenter()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Far;
            if (this.sf != null)
                sf.FormatFlags = this.sf.FormatFlags;
            return sf;
        }

        /// <summary>
        /// The image from painel is drawn at (0, 0) in a box equal to its pixel size in units, so
        /// Bitmap scales it by res and centres it.
        /// </summary>
        public void FillImageFromFile(string caminho, int page)
        {
            PdfSharp.Ghostscript.GS painel = new PdfSharp.Ghostscript.GS();
            Image img = painel.PdfToPng(caminho, page, 33);
            Bitmap(0, 0, img.Width, img.Height, img);
        }
    }

}
