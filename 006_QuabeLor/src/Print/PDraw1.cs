/*
 * Draws report layout straight onto a System.Drawing Graphics, using its GDI+ font, brush and pen
 * unchanged. Layout units are multiplied by res 3.9, and marginX is added after scaling, so the
 * margin is in device units. The constructor draws two fold ticks at once, and font calls change
 * the state that later text uses.
 */
using System.Drawing;

using PdfSharp;

using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Print
{
    public class PDraw1
    {
        private System.Drawing.Graphics g;
        private Font font;
        private Brush brush;
        private Pen pen;

        /// <summary>
        /// Added after scaling: X(5) = 5 * 3.9 + 10 = 29.5.
        /// </summary>
        private int marginX = 10;
        private int marginY = 0;
        private double res = 3.9;

        public PDraw1(System.Drawing.Graphics gr) {
            this.g = gr;
            this.font = new Font("Arial", 11);
            this.brush = new SolidBrush(Color.Black);
            this.pen = new Pen(brush);

            Dobras();
        }


        /// <summary>
        /// Negative length, so each tick runs left from X(0) = 10 to X(-5) = -9.5.
        /// </summary>
        private void Dobras() {
            Line(0, 99, -5, 0, new Pen(Color.Silver));
            Line(0, 203, -5, 0, new Pen(Color.Silver));
        }

        #region Converte
        private float X(int x) {
            return (float)(x * res + marginX);
        }

        private float Y(int y) {
            return (float)(y * res + marginY);
        }

        private float XX(int x) {
            return (float)(x * res);
        }

        private float YY(int y) {
            return (float)(y * res);
        }
        #endregion

        #region Texto
        /// <summary>
        /// Text wraps inside the rectangle, whose bounds are truncated to whole device units.
        /// </summary>
        public void DrawString1(string s, int x, int y, int xx, int yy) {
            Rectangle r = new Rectangle(
                (int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));

            g.DrawString(s, font, brush, r);
        }

        public void Text(int x, int y, string s) {
            g.DrawString(s, font, brush, X(x), Y(y));
        }

        public void Text(int x, int y, int xx, int yy, string s) {
            Rectangle r = new Rectangle(
                (int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            g.DrawString(s, font, brush, r);
        }

        #region Texto Rect V C
        /// <summary>
        /// Vertically Center
        /// </summary>
        public void TextVC(int x, int y, int xx, int yy, string s)
        {
            // Moves the top down by half the spare height: a 10-unit box is 39 high, so text 15
            // high starts 12 below Y(y).
            SizeF sz = g.MeasureString(s, font);

            float newX = X(x);
            float newY = Y(y) + (YY(yy) - sz.Height) / 2;
            g.DrawString(s, font, brush, newX, newY);
        }

        public void TextCVC(int x, int y, int xx, int yy, string s)
        {
            SizeF sz = g.MeasureString(s, font);

            // Centres horizontally as well; text wider than the box gets a negative offset and
            // starts left of it.
            float newX = X(x) + (XX(xx) - sz.Width) / 2;
            float newY = Y(y) + (YY(yy) - sz.Height) / 2;
            g.DrawString(s, font, brush, newX, newY);
        }

        public void TextRVC(int x, int y, int xx, int yy, string s)
        {
            SizeF sz = g.MeasureString(s, font);

            // The text's right edge meets the box's right edge.
            float newX = X(x) + XX(xx) - sz.Width;
            float newY = Y(y) + (YY(yy) - sz.Height) / 2;
            g.DrawString(s, font, brush, newX, newY);
        }
        #endregion
        #endregion

        #region Rectangio
        /// <summary>
        /// Top, bottom, left and right sides, with xx and yy as width and height.
        /// </summary>
        public void Rectangle(int x, int y, int xx, int yy)
        {
            Line(x, y, xx, 0);
            Line(x, y + yy, xx, 0);
            Line(x, y, 0, yy);
            Line(x + xx, y, 0, yy);
        }

        public void Fill(int x, int y, int xx, int yy)
        {
            Fill(brush, x, y, xx, yy);
        }

        public void Fill(Brush brush, int x, int y, int xx, int yy)
        {
            g.FillRectangle(brush, X(x), Y(y), XX(xx), YY(yy));
        }
        #endregion

        #region Linha
        public void Line(int x, int y, int xx, int yy)
        {
            Line(x, y, xx, yy, pen);
        }

        /// <summary>
        /// xx and yy are offsets from the start point, not end coordinates.
        /// </summary>
        public void Line(int x, int y, int xx, int yy, Pen pen)
        {
            g.DrawLine(pen, X(x), Y(y), X(x + xx), Y(y + yy));
        }
        #endregion


        public void BitmapR(int x, int y, int xx, int yy, Image img)
        {
            // Height fills the box, width follows the image's shape, and the image is placed
            // against the right edge.
            Rectangle region = new Rectangle(
                (int)X(x), (int)Y(y), (int)XX(xx), (int)YY(yy));
            var rs = img.Width / (float)img.Height;
            float x1 = X(x);
            float y1 = Y(y);
            float xx1 = XX(xx);
            float yy1 = YY(yy);
            x1 += xx1;
            xx1 = rs * yy1;
            x1 -= xx1;

            g.DrawImage(img, x1, y1, xx1, yy1);
        }

        #region Fonte
        public void FontSet(float size)
        {
            font = new Font(font.FontFamily, size);
        }

        /// <summary>
        /// Replaces the style rather than adding to it.
        /// </summary>
        public void FontSet(FontStyle fs)
        {
            font = new Font(font, fs);
        }

        public void FontSet(float size, FontStyle fs)
        {
            FontSet(size);
            FontSet(fs);
        }

        public void FontSetStyle(FontStyle fs)
        {
            font = new Font(font, fs);
        }

        public void FontNormal()
        {
            FontSetStyle(FontStyle.Regular);
        }

        public void FontBold()
        {
            FontSetStyle(FontStyle.Bold);
        }
        #endregion
    }
}
