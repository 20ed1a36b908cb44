/*
 * Paints a two-colour linear gradient over the whole control, then a text string and an optional
 * bitmap on top. OnResize keeps the cached rectangle _tamanho in step with the control size, and
 * OnPaint uses it both for the fill and as the text layout box. A text point with Y of -1 means
 * centred placement. Only texto and local_texto repaint when set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public partial class ucGradientes : UserControl
    {
        public enum posicao_txt
        {
            centro,
            manual
        }
        #region Variaveis
        private Color _cor1;

        /// <summary>
        /// Rectangle the bitmap is scaled into when drawn; changing it does not repaint.
        /// </summary>
        public Rectangle pos_imagem_fundo
        {
            get { return _pos_imagem_fundo; }
            set { _pos_imagem_fundo = value; }
        }

        public Bitmap imagem_fundo
        {
            get { return _imagem_fundo; }
            set { _imagem_fundo = value; }
        }

        /// <summary>
        /// Choosing manual leaves _local_texto as it is, so text stays centred until local_texto
        /// gets a Y other than -1.
        /// </summary>
        public posicao_txt posicao_texto
        {
            get { return _posicao_texto; }
            set { 
                _posicao_texto = value;
                if (value == posicao_txt.centro)
                {
                    _local_texto = new Point(-1,-1);
                }
            }
        }

        public string texto
        {
            get { return _texto; }
            set { _texto = value; 
                  Invalidate(); }
        }

        public Color cor1
        {
            get { return _cor1; }
            set { _cor1 = value; }
        }

        public Color cor2
        {
            get { return _cor2; }
            set { _cor2 = value; }
        }

        public Point local_texto
        {
            get { return _local_texto; }
            set { _local_texto = value;
            Invalidate();}
        }

        private Color _cor2;
        private string _texto;
        private Rectangle _tamanho;
        private Point _local_texto;
        private Bitmap _imagem_fundo;
        private Rectangle _pos_imagem_fundo;
        private posicao_txt _posicao_texto;
        #endregion

        public ucGradientes()
        {
            InitializeComponent();
            inicializa_variaveis();
        }

        #region Eventos
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            pinta_gradiente(e.Graphics);
            pinta_texto(_texto, e.Graphics);
            // The image is drawn after the text, so it covers any text it overlaps.
            pinta_imagem_fundo(_imagem_fundo, e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            actualiza_tamanho();
        }
        
        #endregion

        #region Metodos Particulares

        private void actualiza_tamanho()
        {
            _tamanho = new Rectangle(0, 0, Width, Height);
        }

        private void pinta_gradiente(Graphics gr)
        {
            // Gradient angle is 10 degrees; this brush constructor needs _tamanho to have nonzero
            // width and height.
            System.Drawing.Drawing2D.LinearGradientBrush l = new System.Drawing.Drawing2D.LinearGradientBrush(_tamanho, _cor1, _cor2, 10);

            gr.FillRectangle(l, _tamanho);
        }

        private void inicializa_variaveis()
        {
            // Alpha 50 makes the first colour mostly transparent.
            _cor1 = Color.FromArgb(50, 79, 140, 13);
            _cor2 = Color.White;
            _texto = "Micro I/O";
            // Holds the size at construction only; OnResize refreshes it afterwards.
            _tamanho = new Rectangle(0, 0, this.Width, this.Height);
            _local_texto = new Point(-1, -1);
            _posicao_texto = posicao_txt.centro;
            _imagem_fundo = null;
            _pos_imagem_fundo = new Rectangle(0, 0, this.Width, this.Height);
        }

        private void pinta_imagem_fundo(Bitmap imagem, Graphics gr)
        {
            if (imagem != null)
                gr.DrawImage(imagem, _pos_imagem_fundo);
        }

        private void pinta_texto(string texto, Graphics gr)
        {
            float top, left;

            SolidBrush s = new SolidBrush(this.ForeColor);
            StringFormat f = new StringFormat();
            // Height of one capital letter serves as the line height for vertical centring.
            SizeF t = gr.MeasureString("Z", this.Font);

            // Only Y is tested, so an X of -1 with a real Y is used as given.
            if (_local_texto.Y == -1)
            {
                f.Alignment = StringAlignment.Center;
                // Example: Height 100 and line height 16 give top = 50 - 8 = 42; Height uses
                // integer division, so 101 also gives 50.
                top = this.Height / 2 - t.Height / 2;
                left = _tamanho.X;
            }
            else
            {
                left = _local_texto.X;
                top = _local_texto.Y;
            }
            // In manual mode the box still spans the full control width from left, so text can run
            // past the right edge.
            RectangleF r = new RectangleF(left, top, _tamanho.Width, _tamanho.Height);
            gr.DrawString(texto, this.Font, s, r, f);
        }


        #endregion
    }
}
