/*
 * A WinForms user control that paints one person's card. The card has a photo (or a shared default
 * picture) in a shaded rounded frame, a name strip with a gradient in the meal colour, a meal
 * count, and up to three small status icons. Optional class and dish labels follow, and last comes
 * a translucent overlay in the background colour that fades the whole card. Callers set the public
 * properties, but only the opacidade setter calls Invalidate; every other setter just stores its
 * value and shows up at the next repaint. The four icon bitmaps are static, loaded by the first
 * constructor that finds them null and then shared by every instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using System.Drawing.Drawing2D;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Resources;
namespace QuabeLor.Forms.SIGE3{
    public class fotos : UserControl
    {
        public QuabeLor.Business.Utilizadores.Utilizador Utilizador
        {
            get
            {
                return this.ut;
            }
            set
            {
                ut = value;
            }
        }
        /// <summary>
        /// Alpha (0–255) of the overlay drawn last in OnPaint: 0 leaves the card untouched, 255
        /// hides it under the background colour.
        /// </summary>
        private int mascara_opacidade=0;
        private int opacidadex = 100;
        /// <summary>
        /// Maps a 0–100 visibility percentage to the overlay alpha, clamping values outside that
        /// range. Values of 0 or less give alpha 255, and values above 100 give alpha 0. Otherwise
        /// alpha is 255 - 255/(100/v) = 255 - 2.55v: v=50 gives 127.5, rounded to 128, and v=1
        /// gives 252.
        /// </summary>
        public int opacidade {
            set
            {
                opacidadex = value;
                mascara_opacidade = value;
                if (mascara_opacidade <= 0)
                {
                    mascara_opacidade = 255;
                    opacidadex = 0;
                }
                else if (mascara_opacidade > 100)
                {
                    mascara_opacidade = 0;
                    opacidadex = 100;
                }
                else
                    mascara_opacidade = System.Convert.ToInt32(255 - (255 / (100/System.Convert.ToDouble(opacidadex))));
                Invalidate();
            } 
            get
            {
                return this.opacidadex;
            }
        }
        private QuabeLor.Business.Utilizadores.Utilizador ut = null;
        

        /// <summary>
        /// Static, so all instances draw the same icon objects.
        /// </summary>
        private static System.Drawing.Bitmap ImgMessage;
        private static System.Drawing.Bitmap ImgVela;
        private static System.Drawing.Bitmap ImgFotoDefeito;
        private static System.Drawing.Bitmap ImgMulta;

        private object ml = null;
        private System.Drawing.Color cor_fundo;
        /// <summary>
        /// Assigned only while the message icon is painted, so it keeps its last value after
        /// mensagens is cleared.
        /// </summary>
        private System.Drawing.RectangleF espaco_ocupado_por_mensagens;

        private System.Drawing.Color refeicao_cor = System.Drawing.Color.Gray;
        public System.Drawing.Color cor_refeicao
        {
            set
            {
                refeicao_cor = value;
            }
            get
            {
                return this.refeicao_cor;
            }
        }
        private System.Drawing.Bitmap fotografia = null;
        private bool birthday=false;
        private bool message=false;
        private bool multasn = false;
        private int refeicoes = 0;
        private long _utilizadorprocesso = 0;
        public long utilizador_processo
        {
            set
            {
                this._utilizadorprocesso = value;
            }
            get
            {
                return this._utilizadorprocesso; ;
            }
        }
        /// <summary>
        /// OnPaint overwrites this field with its shortened form, so the full name passed in is not
        /// kept.
        /// </summary>
        public string pessoa_nome = "";
        public string nome_pessoa
        {
            set
            {
                pessoa_nome = value;
            }
            get
            {
                return this.pessoa_nome;
            }
        }
        private string _turmanome = "";
        public string nome_turma
        {
            set
            {
                _turmanome = value;
            }
            get
            {
                return _turmanome;
            }
        }
        public System.Drawing.Bitmap foto
        {
            set {
                this.fotografia = value;
            }
            get {
                return this.fotografia;
            }
        }
        public bool aniversario
        {
            set {
                birthday = value;
            }
            get{
                return birthday;
            }
        }
        public int quantidade
        {
            set {
                refeicoes = value;
            }
            get{
                return refeicoes; 
            }
        }

        public bool multa
        {
            set {
                multasn = value;
            }
            get {
                return multasn;
            }
        }

        public bool mensagens
        {
            set {
                message = value;
            }
            get {
                return message;
            }
        }
        private string _pratonome = "";
        public string nome_prato
        {
            set
            {
                _pratonome = value;
            }
            get
            {
                return this._pratonome;
            }
        }

        /// <summary>
        /// The null checks make the icon loading happen once per process rather than once per card.
        /// </summary>
        public fotos()
        {
            InitializeComponent();

            if (ImgFotoDefeito == null)
                ImgFotoDefeito = QuabeLor.Resources.Resources.GetBitmap("foto_defeito");
            if (ImgMessage == null)
                ImgMessage = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.MensagensNovaRecebida, 0);
            if (ImgVela == null)
                ImgVela = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.candle, 0);
            if (ImgMulta == null)
                ImgMulta = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.icon_multa, 0);
        }


        /// <summary>
        /// Reads Parent.BackColor, so the control must already have a parent when Load fires; the
        /// colour is reused for the frame pen and the fade overlay.
        /// </summary>
        private void fotos_Load(object sender, EventArgs e)
        {
            cor_fundo = this.Parent.BackColor;
            this.BackColor = cor_fundo;
        }

        /// <summary>
        /// Lays the card out from the bottom edge. The photo fills the top down to Height-64, a
        /// 60-pixel strip starts at Height-61, and the lowest 35 pixels get the meal-colour
        /// gradient. Objects are drawn in painting order, so later items cover earlier ones.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //Margem do lado esquerdo para mostrar mensagens
            int espaco_superior = 85;
            //Pintar o controlo
            base.OnPaint(e);


            
            SolidBrush b = new SolidBrush(Color.Black);
            System.Drawing.Point p1 = new Point(2,this.Size.Height - 15);
            System.Drawing.Point p2 = new Point(this.Size.Width - 10, this.Size.Height - 10);
            // Runs from bottom-right to bottom-left, so the strip is white on the right and fades
            // to the meal colour on the left.
            LinearGradientBrush lb = new LinearGradientBrush(p2, p1, Color.White, cor_refeicao);
            Pen pworking = new Pen(cor_fundo,4);
            Pen p3 = new Pen(Color.Gray, 1);
            Pen p4 = new Pen(Color.Gray, 1);
            Pen p5 = new Pen(Color.FromArgb(130,130,130), 1);
            Pen p6 = new Pen(Color.FromArgb(180,180,180), 1);
            Pen p7 = new Pen(Color.FromArgb(230,230,230), 1);
            Graphics g = e.Graphics;
            ExtendedGraphics Eg = new ExtendedGraphics(g);
            #region name_folder.image
            // The picture is stretched to the frame: at the default 129×150 size that is 119×86
            // pixels.
            if (fotografia == null)
                e.Graphics.DrawImage(ImgFotoDefeito, 1,1, this.Size.Width - 10, this.Size.Height - 64);
            else
                e.Graphics.DrawImage(fotografia, 1, 1, this.Size.Width - 10, this.Size.Height - 64);

            // A 4-pixel outline in the background colour trims the photo corners, and the nested
            // grey outlines with slightly different widths give the frame a shaded edge.
            Eg.DrawRoundRectangle(pworking, 0, 0, Size.Width - 9, this.Size.Height - 65, 7);
            Eg.DrawRoundRectangle(p5, 2, 2, Size.Width - 12, this.Size.Height - 68, 7);
            Eg.DrawRoundRectangle(p6, 2, 2, Size.Width - 11, this.Size.Height - 68, 7);
            Eg.DrawRoundRectangle(p7, 2, 2, Size.Width - 10, this.Size.Height - 68, 7);
            Eg.DrawRoundRectangle(p3, 2, 2, Size.Width - 13, this.Size.Height - 68, 7);
            Eg.DrawRoundRectangle(p5, 2,this.Size.Height - 61, Size.Width - 12, 60, 7);
            Eg.DrawRoundRectangle(p6, 2,this.Size.Height - 61, Size.Width - 11, 60, 7);
            Eg.DrawRoundRectangle(p7, 2,this.Size.Height - 61, Size.Width - 10, 60, 7);
            Eg.FillRoundRectangleTopo(lb, 2,this.Size.Height - 35, Size.Width - 13, 35, 7);
            Eg.DrawRoundRectangle(p3, 2,this.Size.Height - 61, Size.Width - 13, 60, 7);

            #endregion
            #region name_
            RectangleF rect_nome = new RectangleF(6, this.Size.Height - 51, Size.Width - 13, 15);
            Font f = new Font(Font,FontStyle.Bold);
            int posicao = 0;
            posicao = pessoa_nome.IndexOf(" ");
            // Keeps only the first and last words. For "Ana Maria Silva", IndexOf gives 3 and
            // LastIndexOf gives 9, producing "Ana" + " Silva". Running it again leaves "Ana Silva"
            // unchanged, and a name with no space or a leading space is left as is.
            if (pessoa_nome.Length > 0 && posicao > 0)
                pessoa_nome = pessoa_nome.Substring(0, posicao) + pessoa_nome.Substring(pessoa_nome.LastIndexOf(" "), pessoa_nome.Length - pessoa_nome.LastIndexOf(" "));
            e.Graphics.DrawString(pessoa_nome, f, b, rect_nome);
            e.Graphics.DrawLine(p4, 2, this.Size.Height - 35, Size.Width - 12, this.Size.Height - 35);

            // A count of 0 or 1 draws nothing; larger counts are right-aligned in a 60-pixel box
            // at the right of the strip.
            if (refeicoes > 1)
            {
                rect_nome = new RectangleF(Size.Width - 70, this.Size.Height - 32, 60, 32);
                f = new Font(Font.FontFamily, 18, FontStyle.Bold);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(refeicoes.ToString(), f, new SolidBrush(Color.Black), rect_nome, sf);
            }

            // Icons go right to left from x = 70, each taking 30 pixels, so three icons sit at 70,
            // 40 and 10. The candle also needs the refectory parameter InformaAniversario to be
            // on, not just the aniversario flag.
            espaco_superior -= 15;
            //Dizer aniversariante
            if (birthday && QuabeLor.Business.CalteviaApplication.SIGE.Refeitorio.Params.InformaAniversario)
            {
                e.Graphics.DrawImage(ImgVela, espaco_superior, this.Size.Height - 34);
                espaco_superior -= 30;
            }

            //Dizer novas mensagens
            if (message)
            {
                Bitmap ptr_msg = ImgMessage;
                espaco_ocupado_por_mensagens = new RectangleF(espaco_superior, this.Size.Height - 34, espaco_superior + ptr_msg.Width, this.Size.Height - 34 + ptr_msg.Height);
                e.Graphics.DrawImage(ImgMessage, espaco_superior, this.Size.Height - 34);
                espaco_superior -= 30;
            }

            //Mostrar multa
            if (multasn)
            {
                e.Graphics.DrawImage(ImgMulta, espaco_superior, this.Size.Height - 34);
                espaco_superior -= 30;
            }
            #endregion
            #region name_nome
            // The class label is a white rounded band drawn above the name strip, from Height-91
            // to Height-66; the gradient brush uses white at both ends, so it fills solid white.
            if (!string.IsNullOrEmpty(_turmanome))
            {
                RectangleF rect_prato = new RectangleF(5, this.Size.Height - 91, Size.Width - 13, 25);
                Font g_turma = new Font(Font, FontStyle.Bold);
                LinearGradientBrush lb2 = new LinearGradientBrush(p2, p1, Color.White, Color.White);
                Eg.DrawRoundRectangle(new Pen(Color.Gray, 1), 3, this.Size.Height - 91, Size.Width - 14, 25, 7);
                Eg.FillRoundRectangleTopo(lb2, 3, this.Size.Height - 91, Size.Width - 14, 25, 7);
                e.Graphics.DrawString(_turmanome, g_turma, b, rect_prato);
            }
            #endregion
            #region name_prato
            // The dish name is written over the lower gradient area, in the last 25 pixels.
            if (!string.IsNullOrEmpty(_pratonome))
            {
                SolidBrush b1 = new SolidBrush(Color.Black);
                RectangleF rect_prato = new RectangleF(6, this.Size.Height - 25, Size.Width - 13, 25);
                Font f1 = new Font(Font,FontStyle.Bold);
                e.Graphics.DrawString(_pratonome, f1, b1, rect_prato);
            }
            #endregion

            // Painted last so it covers everything; with opacidade at 100 it is fully transparent,
            // and at 0 the card is hidden under cor_fundo.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(Convert.ToInt32(mascara_opacidade), cor_fundo)), new Rectangle(0, 0, this.Size.Width - 2, this.Size.Height - 2));
        }

        /// <summary>
        /// Double buffering keeps the full repaint in OnPaint from flickering; the default size is
        /// 129×150, and Load is wired to fotos_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleBuffered = true;
            this.Name = "fotos";
            this.Size = new System.Drawing.Size(129, 150);
            this.Load += new System.EventHandler(this.fotos_Load);
            this.ResumeLayout(false);
        }
    }
}
