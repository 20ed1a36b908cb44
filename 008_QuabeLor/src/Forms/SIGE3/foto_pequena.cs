/*
 * A UserControl that draws a person tile: a photo on the left, and on the right a rounded gradient
 * panel with the name, an optional hotkey, and birthday and message icons. Each property just
 * stores its value. OnPaint reads only the photo, name, background colour, hotkey and the two icon
 * flags; the other properties hold values for the caller. Setting a property does not trigger a
 * repaint, so the caller has to invalidate the control for a change to show.
 */
using System;
using System.Drawing;
using QuabeLor.Data.Sige3;

using System.Windows.Forms;
using QuabeLor.Data;
using Microsoft.Win32;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Applications;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;

namespace QuabeLor.Forms.SIGE3 {
    public class foto_pequena : UserControl {

        Object razao;
        Object movimentoLinha = null;
        private Bitmap fotografia = null;
        private bool birthday = false;
        private bool message = false;
        public string pessoa_nome = MioResources.SemNome;
        /// <summary>
        /// Far colour of the text panel's gradient, which starts white near the panel's top-left.
        /// </summary>
        private Color cor_fundoX = Color.FromArgb(247, 131, 115);
        /// <summary>
        /// Set by OnPaint to a rectangle that starts at the drawn message icon's position.
        /// </summary>
        private RectangleF espaco_ocupado_por_mensagens;
        private string atalho = "";
        private long id_foto = 0;
        private string _turmanome = "";

        Utilizador ut = null;

        long _utilizadorprocesso = 0;
        int indice_erro = 0;

        Object _external_object1 = null;
        Object _external_object2 = null;

        public foto_pequena() {
            InitializeComponent();
        }

        public Object Razao {
            get { return razao; }
            set { razao = value; }
        }
        public Object external_object1
        {
            get { return _external_object1; }
            set { _external_object1 = value; }
        }
        public Object external_object2
        {
            get { return _external_object2; }
            set { _external_object2 = value; }
        }

        #region propriedades
        public QuabeLor.Business.Utilizadores.Utilizador Utilizador {
            get {
                return ut;
            }
            set {
                ut = value;
            }
        }
        public Color cor_fundo {
            set {
                cor_fundoX = value;
            }
            get {
                return cor_fundoX;
            }
        }

        public long utilizador_processo {
            set {
                _utilizadorprocesso = value;
            }
            get {
                return _utilizadorprocesso;
            }
        }

        public string nome_turma {
            set {
                _turmanome = value;
            }
            get {
                return _turmanome;
            }
        }
        public int index_erro {
            set {
                indice_erro = value;
            }
            get {
                return indice_erro;
            }
        }
        public string texto {
            set{
                pessoa_nome = value;
            }
            get{
                return pessoa_nome;
            }
        }
        /// <summary>
        /// Setting null makes OnPaint draw the "foto_defeito" resource bitmap instead.
        /// </summary>
        public Bitmap foto {
            set {
                fotografia=value;
            }
            get {
                return fotografia;
            }
        }
        public bool aniversario {
            set {
                birthday = value;
            }
            get {
                return birthday;
            }
        }
        public bool mensagens {
            set {
                message = value;
            }
            get {
                return message;
            }
        }
        public string tecla_atalho {
            set {
                atalho=value;
            }
            get {
                return atalho;
            }
        }
        public long id {
            get {
                return id_foto;
            }
            set {
                id_foto = value;
            }
        }
        #endregion
        private void fotos_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Pinta o layout
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e) {
            //Dimensoes da foto
            int h = Height - 10;
            int w = ((int)(h / 1.17));
            int wText = Width - w;
            int x = w + 10;

            // Icons are placed from x 105, and each icon drawn moves the next one 30 pixels to the
            // left.
            int distancia_entre_icones = 0;
            distancia_entre_icones = 105;
            base.OnPaint(e);
            SolidBrush b = new SolidBrush(Color.Gray);

            // pen da moldura exterior
            Pen pen1 = new Pen(BackColor, 4);
            Pen pen2 = new Pen(Color.Gray, 1);
            Pen penIndicador = new Pen(Color.Gray, 1);
            // pen para cantos
            Pen borda5 = new Pen(Color.FromArgb(130, 130, 130), 1);
            Pen borda4 = new Pen(Color.FromArgb(180, 180, 180), 1);
            Pen borda3 = new Pen(Color.FromArgb(230, 230, 230), 1);

            Graphics gr = e.Graphics;
            ExtendedGraphics gs = new ExtendedGraphics(gr);
            //
            // FOTO
            //
            if (fotografia == null)
                e.Graphics.DrawImage(Resources.Resources.GetBitmap("foto_defeito"), 1, 1, w, h);
            else
                e.Graphics.DrawImage(fotografia, 1, 1, w, h);
            
            //
            // QUADRADO COM CANTOS ARREDONDADOS PEQUENO - FOTO
            //

            //moldura exterior
            gs.DrawRoundRectangle(pen1, 0, 0, w + 1, h + 1, 7);
            
            //cantos

            gs.DrawRoundRectangle(borda5, 2, 2, w - 2, h - 3, 7);
            gs.DrawRoundRectangle(borda4, 2, 2, w - 1, h - 3, 7);
            gs.DrawRoundRectangle(borda3, 2, 2, w, h - 3, 7);
            gs.DrawRoundRectangle(pen2, 2, 2, w - 3, h - 3, 7);



            //
            // QUADRADO GRANDE - TEXTO
            //
            gs.DrawRoundRectangle(borda5, x, 2, wText - 20 + 1, h - 3, 7);
            gs.DrawRoundRectangle(borda4, x, 2, wText - 20 + 2, h - 3, 7);
            gs.DrawRoundRectangle(borda3, x, 2, wText - 20 + 3, h - 3, 7);

            Point p1 = new Point(x, 2);
            // The gradient runs from the panel's top-left to a point past its lower right, ending
            // in cor_fundoX.
            Point p2 = new Point(wText - 20 + 2 + x, h - 3 + x);
            System.Drawing.Drawing2D.LinearGradientBrush myLinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(p1, p2, Color.White, cor_fundoX);

            gs.FillRoundRectangle(myLinearGradientBrush, x, 2, wText - 20, h - 3, 7);
            gs.DrawRoundRectangle(pen2, x, 2, wText - 20, h - 3, 7);

            // hotkey
            if (atalho.Length > 0)
                e.Graphics.DrawString(atalho, new Font(Font.FontFamily, 16, FontStyle.Bold), new SolidBrush(Color.White), new PointF(Width - 80, h - 30));


            // desenho do nome
            RectangleF r = new RectangleF(x + 9, 6, wText - 40, h - 8);
            Font fonte = new Font("Microsoft Sans Serif", 11, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));

            int index = 0;
            index = pessoa_nome.IndexOf(" ");
            e.Graphics.DrawString(pessoa_nome, fonte, b, r);

            if (birthday)
            {
                // The candle takes the first slot at x 105, pushing the message icon to x 75.
                e.Graphics.DrawImage(BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.candle, 0), distancia_entre_icones, h - 40);
                distancia_entre_icones -= 30;
            }

            if (message)
            {
                Bitmap bm = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.message, 0);
                // When there is no birthday icon, the message icon takes x 105 itself.
                espaco_ocupado_por_mensagens = new RectangleF(distancia_entre_icones, h - 40, distancia_entre_icones + bm.Width, h - 40 + bm.Height);
                e.Graphics.DrawImage(BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.message, 0), distancia_entre_icones, h - 40);
                distancia_entre_icones -= 30;
            }
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // foto_pequena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "foto_pequena";
            this.Size = new System.Drawing.Size(486, 150);
            this.Load += new System.EventHandler(this.fotos_Load);
            this.ResumeLayout(false);
        }
    }
}
