/*
 * Draws a point-of-sale tile button entirely by hand. OnPaint paints the background and image, a
 * disabled shade, a shortcut label, the wrapped description, one or two prices or a message, a
 * border and an optional check icon. Text goes through PaintText overloads that all end in the
 * eight-argument PaintText2, which wraps words into a rectangle and draws them with a dark
 * outline. Mouse down and up toggle a flag that shifts the image two pixels to look pressed. The
 * default image and the check icon are loaded once into static fields and handed to instances.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Types;
using QuabeLor.Forms.Resources;

namespace QuabeLor.Forms.Common
{
    public class MioBotaoPOS : Button
    {
        /// <summary>
        /// Loaded on first use by GetPintas and then held for all buttons; nothing in this class
        /// disposes it.
        /// </summary>
        private static Image _Pintas = null;

        public static Image GetPintas()
        {
            if (_Pintas == null)
                _Pintas = QuabeLor.Forms.Resources.Resources.GetBitmap("QUABELOR_pintas");
            return _Pintas;
        }

        public MioBotaoPOS()
        {
            Text = "";
            Text2 = "";
            Preco = "";
            Preco2 = "";
            // Alpha 0 marks that no colour was chosen: PaintText2 turns a zero-alpha text colour
            // into white, so the description is drawn white until DescricaoColor is set.
            this._descricaoColor = Color.FromArgb(0,0,0,0);
            Size = new Size(75, 75);
            BackgroundImageLayout = ImageLayout.Stretch;
            // Every new button gets the same cached bitmap object here.
            Image = GetPintas();
            DoubleBuffered = true;
            SelectedButonPen = new Pen(Color.Black);
        }

        private bool _onlyText;
        public bool OnlyText { get { return _onlyText; } set { this._onlyText = value; } }

     
        private string shortcutbutton = "";
        public string ShortcutButton { get { return this.shortcutbutton; } set { this.shortcutbutton = value; } }

        public bool DefaultEnabled { get; set; }

        /// <summary>
        /// Enables or disables the control and repaints it
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // Refresh repaints at once so the disabled shade from OnPaint appears or
                // disappears immediately; because this property hides rather than overrides,
                // setting Enabled through a Button or Control reference skips the repaint.
                this.Refresh();
            }
        }
        private int _PaginaIndex;
        /// <summary>
        /// Pagina que esse item pertence
        /// </summary>
        [Browsable(false)]
        public int PaginaIndex { get { return _PaginaIndex; } set { _PaginaIndex = value; } }
        /// <summary>
        /// Item no indice da pagina
        /// </summary>
        private int _PaginaItemIndex;
        [Browsable(false)]
        public int PaginaItemIndex  { get { return _PaginaItemIndex; } set { _PaginaItemIndex = value; } }
        /// <summary>
        /// Subtitulo do botao
        /// </summary>
        private string _text2;
        public string Text2 { get { return _text2; } set { _text2 = value; } }
        /// <summary>
        /// Imagem de erro desenhada acima do texto
        /// </summary>
        private Bitmap _imagem_erro;
        public Bitmap Imagem_erro { get { return _imagem_erro; } set { _imagem_erro = value; this.Refresh(); } }
        /// <summary>
        /// Cor do texto
        /// </summary>
        private Color _descricaoColor;
        /// <summary>
        /// The colour is kept for the description text drawn in OnPaint and is also copied to
        /// ForeColor.
        /// </summary>
        public Color DescricaoColor { get { return _descricaoColor; } set { _descricaoColor = value; ForeColor = value; } }

        /// <summary>
        /// Determina a cor do desenho do selecionador de quadrado
        /// </summary>
        private Pen _SelectedButonPen;
        /// <summary>
        /// Used for the 1 px border OnPaint draws around the button.
        /// </summary>
        public Pen SelectedButonPen { get { return this._SelectedButonPen; } set { this._SelectedButonPen = value; } }

        /// <summary>
        /// Determina a cor do texto de preco
        /// </summary>
        private Color _precoColor;
        public Color PrecoColor { get { return _precoColor; } set { this._precoColor = value; } }
        /// <summary>
        /// Cor do texto do Text2
        /// </summary>
        private Color _text2Color;
        public Color Text2Color { get { return this._text2Color; } set { this._text2Color = value; } }
        private long paramID;
        /// <summary>
        /// ID do item que sera selecionado
        /// </summary>
        public long ParamID { get { return paramID; } set { paramID = value; } }
        private object param;
        /// <summary>
        /// Objeto associado ao item.
        /// </summary>
        public object Param { get { return param; } set { param = value; } }
        private bool forced;
        /// <summary>
        /// Item forçado na lista, item não é passivel de ser editado ou mudado na lista.
        /// </summary>
        public bool Forced { get { return forced; } set { forced = value; this.Invalidate(); } }
        private bool check;
        /// <summary>
        /// Se true desenha o icone de selecionado no centro do botao
        /// </summary>
        public bool Check { get { return check; } set { check = value; this.Invalidate(); } }

        /// <summary>
        /// Preco mostrado na parte inferior do botao
        /// </summary>
        private string preco = "";
        public string Preco { get { return preco; } set { preco = value; this.Invalidate(); } }

        private string preco2 = "";
        /// <summary>
        /// Segundo preco mostrado na parte inferior do botao
        /// </summary>
        public string Preco2 { get { return preco2; } set { preco2 = value; this.Refresh(); } }

        private string mensagem = "";
        public string Mensagem { get { return mensagem; } set { mensagem = value; this.Refresh(); } }
        /// <summary>
        /// Cor de desabilitado
        /// </summary>
        private Color disablecolor = Color.Black;
        public Color DisableColor { get { return disablecolor; } set { disablecolor = value; this.Refresh(); } }
        private bool _ImageStretch;
        /// <summary>
        /// Se true então a image vai se adequar ao tamanho do botao
        /// </summary>
        public bool ImageStretch { get { return _ImageStretch; } set { _ImageStretch = value; } }
        

        /// <summary>
        /// Reset all the known properties of this instance or object.
        /// </summary>
        public void Reset()
        {
            this.Text = "";
            Text2 = "";
            // Goes to the resource lookup directly rather than through the cached GetPintas.
            Image = Resources.Resources.GetBitmap("QUABELOR_pintas");
            Imagem_erro = null;
            // Assigns the backing fields, so unlike the Preco and Preco2 setters no repaint is
            // requested here.
            this.preco = "";
            this.preco2 = "";
        }



        /// <summary>
        /// True while the mouse button is pressed; shifts the image while painting.
        /// </summary>
        private bool md;

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Pen pen = new Pen(Color.Black,1);
            Pen pen2 = new Pen(Color.White, 1);
            Graphics Canvas = pevent.Graphics;
            Canvas.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                // Clear and the fill below cover whatever base.OnPaint drew, so the face comes
                // only from this method; Parent must be set when painting.
                Canvas.Clear(Parent.BackColor);
            SolidBrush b;
                b = new SolidBrush(BackColor);
                Canvas.FillRectangle(b, 0, 0, Size.Width, Size.Height);
            int imost = 0;
            // While the mouse is held the image is drawn 2 px right and down, and the border loop
            // near the end adds a dark edge, giving a pressed look.
            if (md) imost = 2;
                if (Image != null)
                    if (this._ImageStretch)
                        Canvas.DrawImage(Image, new Rectangle(imost, imost, Size.Width, Size.Height));
                    else
                        Canvas.DrawImageUnscaledAndClipped(Image, new Rectangle(imost, imost, Size.Width, Size.Height));
                        
                //Coloca o botao em cor de desabilitado.
                if (!this.Enabled)
                {
                    SolidBrush b3;
                    // Disabled buttons get a 150-alpha shade, black normally and gray when
                    // DefaultEnabled is true.
                    if (!this.DefaultEnabled)
                        b3 = new SolidBrush(Color.FromArgb(150, Color.Black));
                    else
                        b3 = new SolidBrush(Color.FromArgb(150, Color.Gray));

                    Canvas.FillRectangle(b3, new Rectangle(0, 0, this.Width, this.Height));
                    b3.Dispose();
                }
                Font f = Font;
                f = new Font(f, FontStyle.Bold);
                // Height of one bold line, used as the unit for the bottom strip: the price area
                // is gg + 4 px high and the error image sits 24 px above it.
                int gg = (int)Canvas.MeasureString("M", f).Height;

                // On a 75x75 button with gg = 15 this gives x = 37 - 8 = 29 and y = 75 - 43 = 32,
                // so the 24 px image ends at y = 56, exactly where the price strip begins.
                if (this.Imagem_erro != null) Canvas.DrawImage(this.Imagem_erro, new Rectangle(this.Width / 2 - 8, this.Height - (gg + 24 + 4), 24, 24));


                if (!_onlyText)
                {
                    // The shortcut is drawn in red in a 15 px band from y = 5 across the full
                    // width; an empty shortcut wraps to an empty string and draws nothing.
                    PaintText(Canvas, ShortcutButton, 5, 15, 10, 29, Color.Red);
                    // The description starts below the shortcut band when there is one: y = 5
                    // without a shortcut, y = 20 with one.
                    int aloc = 5;
                    if (!String.IsNullOrEmpty(ShortcutButton))
                        aloc += 15;

                        // With no price, message or error image the description may use almost the
                        // full height; otherwise its box is shortened by gg + 28 px so it stays
                        // above the error image and the price strip.
                        if (String.IsNullOrEmpty(Preco2) && String.IsNullOrEmpty(Preco) && String.IsNullOrEmpty(mensagem) && this.Imagem_erro == null)
                            PaintText(Canvas, Text, aloc, Size.Height - 4, Size.Width, this.DescricaoColor);
                        else
                            PaintText(Canvas, Text, aloc, Size.Height - (gg + 24 + 4), Size.Width, this.DescricaoColor);
                        
                    // Four cases for the bottom strip: only Preco2 fills the width; both set split
                    // it in halves with Preco on the left; only Preco fills the width; neither
                    // draws Mensagem in a strip starting 20 px higher. These reads of Length
                    // expect non-null strings, as the constructor and Reset leave them.
                    if (preco.Length == 0 && preco2.Length != 0)
                        PaintText(Canvas, Preco2, Size.Height  - (gg + 4), gg + 4, imost, this._precoColor);
                    else if (Preco2.Length > 0)
                    {
                        PaintText2(Canvas, preco, Size.Height  - (gg + 4), gg + 4, imost, 0, Size.Width / 2, this._precoColor);
                        PaintText2(Canvas, preco2, Size.Height  - (gg + 4), gg + 4, imost, Size.Width / 2, Size.Width / 2, this._precoColor);
                    }
                    else if (preco.Length != 0)
                        PaintText(Canvas, Preco, Size.Height - (gg + 4), gg + 4, imost, this._precoColor);
                    else
                        PaintText(Canvas, mensagem, Size.Height - (gg + 4) - 20, gg + 4 + 20, 20, this._precoColor);

                }
                else
                {
                    PaintText(Canvas, Text, 5, Size.Height - 4, Size.Width, this.DescricaoColor);
                }
                
                // Width - 1 and Height - 1 keep the 1 px outline inside the client area, whose
                // last pixel column and row have those indexes.
                Canvas.DrawRectangle(this._SelectedButonPen, 0, 0, Size.Width-1, Size.Height-1);

                //Desenha uma borda clara
                for (int i = 1; i < imost; i++)
                {
                    // Runs only when imost is 2, drawing one black line along row 1 and column 1;
                    // when the button is not pressed imost is 0 and the loop body never runs.
                    Canvas.DrawLine(pen, i, i, Size.Width, i);
                    Canvas.DrawLine(pen, i, i, i, Size.Height);
                }

                if (check)
                    PaintCheck(Canvas);
                b.Dispose();
                pen.Dispose();
                pen2.Dispose();
        }
        private static Icon _OkIcon;
        /// <summary>
        /// The icon is built once with the size from the first call; later calls return that same
        /// icon whatever xx they pass.
        /// </summary>
        static Icon GetOk(int xx)
        {
            if (_OkIcon == null)
                _OkIcon = new Icon(Resources.Resources.GetIcon("botOkIcon"), new Size(xx, xx));
            return _OkIcon;
        }
        /// <summary>
        /// Desenha o icone mostrando que o item foi selecionado.
        /// </summary>
        /// <param name="Canvas"></param>
        public void PaintCheck(Graphics Canvas)
        {
            int x = 24;
            Icon t = GetOk(x);
            // Centres the 24 px icon: on a 75x75 button X = Y = 37 - 12 = 25.
            int X = (this.Width / 2) - (x / 2);
            int Y = (this.Height / 2) - (x / 2);

            Canvas.DrawIcon(t, X, Y);
        }
        /// <summary>
        /// Metodo simples para escrever um texto no canvas do botao, b
        /// </summary>
        /// <param name="Canvas"></param>
        /// <param name="s"></param>
        /// <param name="y"></param>
        /// <param name="yy"></param>
        /// <param name="xx"></param>
        private void PaintText(Graphics Canvas, String s, int y, int yy, int xx)
        {
            // Full-width box from X = 0 with the zero-alpha colour, which PaintText2 draws as
            // white.
            PaintText2(Canvas, s, y, yy, xx, 0, this.Size.Width);
        }
        private void PaintText(Graphics Canvas, String s, int y, int yy, int xx, Color textColor)
        {
            PaintText2(Canvas, s, y, yy, xx, 0, this.Size.Width, textColor);
        }

        private void PaintText(Graphics Canvas, String s, int y, int yy, int xx, int X, Color textColor)
        {
            PaintText2(Canvas, s, y, yy, xx, X, this.Size.Width, textColor);
        }

        /// <summary>
        /// Escreve o texto quebrado em linhas dentro do retangulo
        /// </summary>
        /// <param name="Canvas"></param>
        /// <param name="s"></param>
        /// <param name="y"></param>
        /// <param name="yy"></param>
        /// <param name="xx"></param>
        /// <param name="X"></param>
        /// <param name="Width"></param>
        private void PaintText2(Graphics Canvas, String s, int y, int yy, int xx, int X, int Width)
        {
            PaintText2(Canvas, s, y, yy, xx, X, Width, Color.FromArgb(0, 0, 0, 0));
        }

        private void PaintText2(Graphics Canvas, String s, int y, int yy, int xx, int X, int Width, Color textColor)
        {
            String ss = s;
            RectangleF r = new RectangleF();
            r.X = X;
            r.Y = y;
            r.Width = Width;
            r.Height = yy;

            Color cor, backcolor;
            // A zero-alpha colour means none was chosen, so the fill falls back to white.
            if (textColor.A == 0)
                backcolor = Color.White;
            else
                backcolor = textColor;
            // Dark gray used for the outline drawn around the text.
            cor = Color.FromArgb(38, 38, 38);
            Font fonte = Font;
            fonte = new Font(fonte, FontStyle.Bold);
            StringFormat f = new StringFormat();
            // Lines are centred horizontally and start at the top of the box.
            f.Alignment = StringAlignment.Center;
            f.LineAlignment = StringAlignment.Near;
            String ft = "";
            String ft2 = "";
            String tmp = s;
            // The trailing space gives the last word a separator, so the loop places it like the
            // others.
            s = s + " ";
            for (int i = 0; i < s.Length; i++)
            {
                // Characters collect into ft2 until a space or the final index ends the word; then
                // the word is placed.
                if (s[i] != ' ' && i < s.Length - 1)
                    ft2 = ft2 + s[i];
                else
                {
                    
                // A word joins the current line if the result is narrower than the box width minus
                // 4 px; otherwise it starts a new line if the taller text still fits the box
                // height; otherwise "..." is appended, that word and the rest are dropped, and
                // setting i to s.Length ends the loop. With "Agua com gas", if "Agua com" fits but
                // "Agua com gas" does not, "gas" moves to a second line when two lines fit, else
                // the text becomes "Agua com...".
                if (ft.Length == 0)
                        ft = ft2;
                    else if (Canvas.MeasureString(ft + " " + ft2, fonte).Width < r.Width - 4)
                        ft = ft + " " + ft2;
                    else if (Canvas.MeasureString(ft + "\r\n" + ft2, fonte).Height < r.Height)
                        ft = ft + "\r\n" + ft2;
                    else
                    {
                        ft = ft + "...";
                        i = s.Length;
                    }
                    ft2 = "";
                }
            }
            s = ft;

            int espessura = 1;
            //Desenha uma borda clara
            SolidBrush b = new SolidBrush(cor);
            // With espessura 1 the text is drawn six times in dark gray, each copy moved one pixel
            // in a different direction, and then once on top in the fill colour, leaving a thin
            // dark outline that keeps the text readable over the image.
            for (int i = 1; i <= espessura; ++i)
            {
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X - i, r.Y - i, r.Width, r.Height), f);
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X, r.Y - i, r.Width, r.Height), f);
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X - i, r.Y, r.Width, r.Height), f);
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X + i, r.Y + i, r.Width, r.Height), f);
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X, r.Y + i, r.Width, r.Height), f);
                Canvas.DrawString(s, fonte, b, new RectangleF(r.X + i, r.Y, r.Width, r.Height), f);

            }
            Canvas.DrawString(s, fonte, new SolidBrush(backcolor), r, f);
                b.Dispose();
            }
        /// <summary>
        /// Returns r moved by xx and yy, with width and height grown by the same amounts;
        /// (0,0,75,75) with 2 and 2 gives (2,2,77,77).
        /// </summary>
        private Rectangle RCopy(Rectangle r, int xx, int yy)
        {
            Rectangle r2 = new Rectangle();
            r2.X = r.X + xx;
            r2.Y = r.Y + yy;
            r2.Width = r.Width + xx;
            r2.Height = r.Height + yy;
            return r2;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Only records the press; the shifted image shows when the control next paints.
            this.md = true;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            this.md = false;
            // Repaints at once so the image returns to its normal position.
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // The error bitmap assigned to this button is disposed with it, so one bitmap should
            // not be given to several buttons; the main Image is only cleared, which leaves the
            // shared bitmap from GetPintas usable by other buttons.
            if (_imagem_erro != null)
                this._imagem_erro.Dispose();
            this.Image = null;
            base.Dispose(disposing);
        }
    }
}
