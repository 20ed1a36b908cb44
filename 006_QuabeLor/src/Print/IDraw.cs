/*
 * Declares a drawing contract for placing text, images, lines, rectangles and fills in areas given
 * by four integer coordinates (x, y, xx, yy). It also has font, colour, string-format and margin
 * setters, and helpers that turn dates, money and percentages into strings. The setters take no
 * coordinates, so any effect they have on later drawing calls belongs to the implementing class.
 * The measuring members (Measure, GetStringWidth, TestMeasure, IsStringLarge) let callers size
 * text before placing it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Print
{
    public interface IDraw
    {
        #region Methods

        void ClearStringFormat();
        void SetStringFormat(StringFormatFlags flag);
        /// <summary>
        /// This is the widest Bitmap overload. The shorter overloads below drop the vertical
        /// Alinhamento argument or both of them, and leave those choices to the implementer.
        /// </summary>
        void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento horizontal, Alinhamento vertical);
        void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento horizontal);
        void Bitmap(int x, int y, int xx, int yy, System.Drawing.Image img);
        void BitmapC(int x, int y, int xx, int yy, System.Drawing.Image img);
        void BitmapLVC(int x, int y, int xx, int yy, System.Drawing.Image img);
        void BitmapR(int x, int y, int xx, int yy, System.Drawing.Image img);
        void BitmapV(int x, int y, int xx, int yy, System.Drawing.Image img, Alinhamento vertical);
        string DateStr(DateTime dt);
        void DrawString1(System.String s, int x, int y, int xx, int yy);
        void Fill(int x, int y, int xx, int yy);
        void Fill(System.Drawing.Brush brush, int x, int y, int xx, int yy);
        void FontBold();
        void FontItalic();
        void FontNormal();
        void FontSet(float size);
        void FontSet(System.Drawing.FontStyle fs);
        void FontSet(float size, System.Drawing.FontStyle fs);
        void FontSet(string name, int size, System.Drawing.FontStyle style);
        void FontSet(string name, float size);
        void FontSetStyle(FontStyle fs);
        void FontUnderline();
        void ClearColor();
        /// <summary>
        /// The colour comes in as a string named rgb rather than a Color. ClearColor takes no
        /// arguments.
        /// </summary>
        void SetColor(string rgb);
        int GetFontHeight();
        void Line(int x, int y, int xx, int yy);
        void Line(int x, int y, int xx, int yy, System.Drawing.Pen pen);
        void Line(System.Drawing.Brush brush, int x, int y, int xx, int yy);
        void LineTrace(int x, int y, int xx, int yy);
        string MoneyStr(decimal value, string ms);
        string MoneyStr(decimal value);
        string PercentStr(double v);
        /// <summary>
        /// Its last two arguments are named w and h, not xx and yy as in the other area members,
        /// and a Pen must always be passed.
        /// </summary>
        void Circulo(Pen pen, int x, int y, int w, int h);
        void Rectangle(int x, int y, int xx, int yy);
        void Rectangle(System.Drawing.Brush brush, int x, int y, int xx, int yy);
        void Rectangle(int x, int y, int xx, int yy, System.Drawing.Pen pen);
        void SetMarginX(int margem);
        void Text(int x, int y, System.String s);
        void Text(int x, int y, int xx, int yy, System.String s);
        void TextCVC(int x, int y, int xx, int yy, System.String s);
        /// <summary>
        /// Each Text* pair adds a Boolean measure flag. The shorter overload leaves that value to
        /// the implementer.
        /// </summary>
        void TextCVC(int x, int y, int xx, int yy, System.String s, Boolean measure);
        void TextRVC(int x, int y, int xx, int yy, System.String s);
        void TextRVC(int x, int y, int xx, int yy, System.String s, Boolean measure);
        void TextVC(int x, int y, int xx, int yy, System.String s);
        void TextVC(int x, int y, int xx, int yy, System.String s, Boolean measure);
        Boolean IsStringLarge(String s, int tamanho);
        void TextR(int x, int y, int xx, int yy, System.String s);
        void TextR(int x, int y, int xx, int yy, System.String s, Boolean measure);
        void TextL(int x, int y, int xx, int yy, System.String s);
        void TextL(int x, int y, int xx, int yy, System.String s, Boolean measure);
        void TextC(int x, int y, int xx, int yy, System.String s);
        void TextC(int x, int y, int xx, int yy, System.String s, Boolean measure);
        void FillImageFromFile(System.String caminho, int page);
        /// <summary>
        /// TextRaw takes the font name, size and Color on each call, unlike the other text members.
        /// The two overloads differ only in using float or int coordinates.
        /// </summary>
        void TextRaw(String text, String nomefonte, int tamanho, Color s, float x, float y);
        void TextRaw(String text, String nomefonte, int tamanho, Color s, int x, int y);
        float Measure(System.String s);
        float Measure(System.String s, int width);
        Boolean TestMeasure(int xx, System.String s);
        float GetStringWidth(String s);
        #endregion Methods
    }
}
