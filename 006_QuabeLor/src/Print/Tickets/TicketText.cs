/*
 * Holds one positioned block of ticket text and draws it through IDraw, growing its box when the
 * text needs more height than was reserved. A caller shifts a block up with SetOffset, which is
 * subtracted from Y, and down with the running yadd passed to Print. A block marked end adds the
 * height it grew to yadd, so blocks drawn later with the same yadd move down by that amount.
 */
using QuabeLor.Print.PDFS;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Print.Tickets
{
    public class TicketText
    {
        private string _text;
        private bool _end = false;
        private int _x;
        private int _y;
        private int _width;
        private int _heigth;
        private TextAlign _align;
        private string _fontName;
        private int _fontSize;
        private FontStyle _fontStyle;

        private int _offset = 0;

        /// <param name="texto">Texto que será impresso</param>
        /// <param name="x">Posição X</param>
        /// <param name="y">Posição Y</param>
        /// <param name="width">Tamanho máximo do texto (Largura)</param>
        /// <param name="heigth">Tamanho máximo do texto (Altura)</param>
        /// <param name="align">Alinhamento do texto</param>
        /// <param name="fontName">Nome da fonte (Usar FontClass)</param>
        /// <param name="fontSize">Tamanho da fonte</param>
        /// <param name="fontStyle">Estílo da fonte</param>
        /// <param name="end">Ultimo texto a ser impresso</param>
        public TicketText(string texto, int x, int y, int width, int heigth, TextAlign align,
            string fontName, int fontSize, FontStyle fontStyle,bool end = false)
        {
            this._text = texto;
            this._x = x;
            this._y = y;
            this._width = width;
            this._heigth = heigth;
            this._align = align;
            this._fontName = fontName;
            this._fontSize = fontSize;
            this._fontStyle = fontStyle;
            this._end = end;
        }

        public string Text
        {
            get
            {
                return _text;
            }
        }

        public int X
        {
            get
            {
                return _x;
            }
        }

        public void SetOffset(int off)
        {
            this._offset = off;
        }

        /// <summary>
        /// With _y = 100 and an offset of 30, the text is placed at 70, before yadd is added.
        /// </summary>
        public int Y
        {
            get
            {
                return _y - _offset;
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
        }

        public int Heigth
        {
            get
            {
                return _heigth;
            }
        }

        internal TextAlign Align
        {
            get
            {
                return _align;
            }
            set
            {
                _align = value;
            }
        }

        public string FontName
        {
            get
            {
                return _fontName;
            }
        }

        public int FontSize
        {
            get
            {
                return _fontSize;
            }
        }

        public FontStyle FontStyle
        {
            get
            {
                return _fontStyle;
            }
        }

        /// <summary>
        /// Measures the text wrapped to _width and draws it right, centred or, for any other
        /// alignment, with TextVC. The return value is the block's bottom edge, computed with the
        /// grown height and the incoming yadd.
        /// </summary>
        public int Print(IDraw dr, ref int yadd)
        {
            dr.FontSet(_fontName, _fontSize, _fontStyle);
            int old_h = 0;
            float mh = dr.Measure(_text, _width);
            // The growth is kept in _heigth. If the text measures 30 against a reserved 20, the
            // height becomes 30 and old_h becomes 10, and a second Print call finds nothing to
            // grow, so old_h stays 0.
            if (((int)mh) > _heigth)
            {
                old_h = (((int)mh) - _heigth);
                _heigth = (int)mh;
            }
            switch (_align)
            {
                case TextAlign.Right:
                    dr.TextRVC(_x, Y + yadd, _width, _heigth, _text);
                    break;
                case TextAlign.Center:
                    dr.TextCVC(_x, Y + yadd, _width, _heigth, _text);
                    break;
                default:
                    dr.TextVC(_x, Y + yadd, _width, _heigth, _text);
                    break;
            }
            // The bottom is computed before yadd grows, so it reflects this block's own position
            // only.
            int bottom = (this.Y + yadd) + this.Heigth;
            if (_end)
                yadd = yadd + old_h;
            return bottom;
        }
    }
}
