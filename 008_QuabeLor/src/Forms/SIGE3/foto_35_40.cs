/*
 * Paints the parts of a person card onto a Graphics that the caller supplies: a gradient details
 * panel listing user fields, a framed photo, a translucent colour overlay, an icon, text with a
 * halo, and a box holding the name and card number. The instance keeps state set through
 * properties (photo, overlay colour and level, user), and the paint methods read it. pinta_foto
 * and shadow_text change their output depending on whether a photo is set. cria_opacidade uses the
 * alpha that the opacidade setter computes. Rounded frames are drawn through ExtendedGraphics with
 * a corner value of 7.
 */
using System;
using QuabeLor.Business.Utilizadores;
using System.Drawing;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace QuabeLor.Forms.SIGE3 {
    internal class foto_35_40 {
        /// <summary>
        /// Colour used by cria_opacidade for the overlay. Its alpha is replaced by
        /// mascara_opacidade.
        /// </summary>
        Color cores_opacidade;
        public Color cor_opacidade
        {
            get { return cores_opacidade; }
            set { cores_opacidade = value; }
        }

        /// <summary>
        /// Overlay alpha from 0 to 255. It runs opposite to opacidade, so the starting 0 matches
        /// the starting opacidade of 100, and the overlay stays fully transparent until opacidade
        /// is set lower.
        /// </summary>
        int mascara_opacidade = 0;

        int opacidadex = 100;
        public int opacidade
        {
            get { return opacidadex; }
            // The value is stored first and then clamped to the range 0 to 100, while the matching
            // alpha is worked out.
            set { 
                opacidadex = value;

                mascara_opacidade = value;

                // Zero or negative values give a fully opaque overlay (alpha 255) and are stored
                // as 0.
                if (mascara_opacidade <= 0)
                {
                    mascara_opacidade = 255;
                    opacidadex = 0;
                }
                else if (mascara_opacidade > 100)
                {
                    // Values above 100 give a fully transparent overlay (alpha 0) and are stored
                    // as 100.
                    mascara_opacidade = 0;
                    opacidadex = 100;
                }
                else
                    mascara_opacidade = Convert.ToInt32(255 - (255 / (100 / Convert.ToDouble(opacidadex))));
            }
        }

        public foto_35_40() {
            // With Near alignment, shadow_text draws its text starting at the point it passes, not
            // centred on it.
            ss.Alignment = StringAlignment.Near;
        }
        QuabeLor.Business.Utilizadores.Utilizador ut = null;

        public QuabeLor.Business.Utilizadores.Utilizador Utilizador
        {
            get
            {
                return ut;
            }
            set
            {
                ut = value;
            }
        }

        /// <summary>
        /// Wraps the public field txt, so reading or writing either one gives the same value.
        /// </summary>
        public string texto {
            set {
                txt = value;
            }
            get {
                return txt;
            }
        }
        private Bitmap fotografia = null;

        public string txt = "";
        private StringFormat ss = new StringFormat();

        private int _TamanhoInformacao = 180;
        public int TamanhoInformacao
        {
            get { return _TamanhoInformacao; }
            set { _TamanhoInformacao = value; }
        }

        /// <summary>
        /// Both branches store the value as given. A null photo makes pinta_foto draw the default
        /// bitmap and makes shadow_text draw a one-pixel halo.
        /// </summary>
        public Bitmap foto {
            set {
                if (value == null)
                    fotografia = null;
                else
                    fotografia = value;
            }
            get {
                return fotografia;
            }
        }
        /// <summary>
        /// Desenha um rectangulo e o texto com detalhes de um utilizador passado por parametro
        /// </summary>
        /// <param name="cor_pai">
        /// Cor do rectangulo do pai/mão
        /// </param>
        /// <param name="gr">
        /// Gráfico para pintura
        /// </param>
        /// <param name="coordenadas">
        /// Coordenadas da desenho dos detalhes
        /// </param>
        /// <param name="f">
        /// Fonte para escrever os detalhes
        /// </param>
        /// <param name="cor_texto">
        /// Cor do texto
        /// </param>
        /// <param name="cor_fundo_detalhes_1">
        /// Cor da direita do gradiente de fundo do rectangulo
        /// </param>
        /// <param name="cor_fundo_detalhes_2">
        /// Cor da esquerda do ragiente de fundo do rectangulo
        /// </param>
        /// <param name="texto_detalhes">
        /// Texto para ser pintado no rectangulo dos detalhes
        /// </param>
        /// <param name="ut">
        /// Objecto de utilizador para referencia na pintura
        /// </param>
        public void pinta_detalhes(Color cor_pai,Graphics gr,Rectangle coordenadas,
                                   Font f,Color cor_texto,Color cor_fundo_detalhes_1,
                                   Color cor_fundo_detalhes_2,string texto_detalhes,Utilizador ut)
        {
            // The gradient runs from one pixel above and to the left of the panel, with
            // cor_fundo_detalhes_1, to a far point that gets cor_fundo_detalhes_2.
            System.Drawing.Drawing2D.LinearGradientBrush myLinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                                                                         new Point(coordenadas.X - 1, coordenadas.Y - 1),
                                                                         new Point(coordenadas.Width + coordenadas.X, coordenadas.Height + 1 + coordenadas.Y + coordenadas.X),
                                                                         cor_fundo_detalhes_1,
                                                                         cor_fundo_detalhes_2);

            Rectangle coordenadasPequeno = new Rectangle(coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width + 1, coordenadas.Height + 1);

            //
            // QUADRADO COM CANTOS ARREDONDADOS PEQUENO
            //
            // pen da moldura exterior
            Pen pen1 = new Pen(cor_pai, 4);
            Pen pen2 = new Pen(Color.Gray, 1);
            // pen para cantos
            Pen borda5 = new Pen(Color.FromArgb(130, 130, 130), 1);
            Pen borda4 = new Pen(Color.FromArgb(180, 180, 180), 1);
            Pen borda3 = new Pen(Color.FromArgb(230, 230, 230), 1);

            // The wrapper supplies the rounded-rectangle drawing and filling used for all frames
            // below.
            ExtendedGraphics gs = new ExtendedGraphics(gr);
            //moldura exterior
            gs.DrawRoundRectangle(pen1, coordenadas.X, coordenadas.Y, coordenadas.Width + 1, coordenadas.Height + 1, 7);

            //cantos
            gs.DrawRoundRectangle(borda5, coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width - 2, coordenadas.Height - 3, 7);
            // The three grey outlines share the same top-left corner. They are drawn darkest (130)
            // to lightest (230), and each is one pixel wider than the one before, so the lighter
            // shades show past the right edge.
            gs.DrawRoundRectangle(borda4, coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width - 1, coordenadas.Height - 3, 7);
            gs.DrawRoundRectangle(borda3, coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width, coordenadas.Height - 3, 7);

            // The gradient fill and the gray 1-pixel border use the same rectangle, so the border
            // sits exactly on the fill's edge.
            gs.FillRoundRectangle(myLinearGradientBrush, coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width - 3, coordenadas.Height - 3, 7);
            gs.DrawRoundRectangle(pen2, coordenadas.X + 1, coordenadas.Y + 1, coordenadas.Width - 3, coordenadas.Height - 3, 7);


            // With no user, only the free text is drawn, wrapped in the panel with a 10-pixel
            // inset on the left and top.
            if (ut == null)
                gr.DrawString(texto_detalhes, f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + 10, coordenadas.Width - 10, coordenadas.Height - 10));
            else
            {
                // Field lines are stacked from 5 pixels below the top, each taking f.Height + 2
                // pixels. A line is drawn only if its bottom stays within 8 pixels of the panel
                // bottom. For example, with f.Height 13 and a panel height of 60, the lines at top
                // 5, 20 and 35 fit (48 ≤ 52), but the one at 50 does not.
                int top = 5;
                if (f.Height + top <= coordenadas.Height - 8)
                {
                    gr.DrawString(MioResources.Nome + ": " + ut.Nome, f,
                                    new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                }
                // top advances even when a line was skipped. Because it only grows, every later
                // field line fails the same check.
                top = top + f.Height + 2;
                if (f.Height + top <= coordenadas.Height - 8)
                {
                    gr.DrawString(MioResources.Cartao + ": " + ut.CardNumber.ToString(),
                                f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                }
                top = top + f.Height + 2;
                if (f.Height + top <= coordenadas.Height - 8)
                {
                    gr.DrawString(MioResources.Grupo + ": " + ut.GrupoNome,
                            f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                }
                top = top + f.Height + 2;
                // The class and validity lines appear, and take up space, only when the user has a
                // Turma or Cartao object. Otherwise the lines below move up.
                if (ut.Turma != null)
                {
                    if (f.Height + top <= coordenadas.Height - 8)
                    {
                        gr.DrawString(MioResources.Turma + ": " + ut.TurmaNome,
                                    f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                    }
                    top = top + f.Height + 2;
                }
                if (ut.Cartao != null)
                {
                    if (f.Height + top <= coordenadas.Height - 8)
                    {
                        // Shows the formatted expiry date only when ValidadeActiva is set.
                        // Otherwise it shows the Nao_controla string.
                        gr.DrawString(MioResources.Validade + ": " + (ut.Cartao.ValidadeActiva ? MioConv.DateToStr(ut.Cartao.DataValidade) : MioResources.Nao_controla),
                                    f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                    }
                    top = top + f.Height + 2;
                }
                // The closing free text is allowed down to 2 pixels from the bottom, 6 pixels more
                // than the field lines get.
                if (f.Height + top <= coordenadas.Height - 2)
                {
                    gr.DrawString(texto_detalhes, f, new SolidBrush(cor_texto), new RectangleF(coordenadas.Left + 10, coordenadas.Top + top, coordenadas.Width - 10, f.Height + 2));
                }
            }

            // The pens and the gradient brush are created on every call, so they are disposed here
            // at the end of each call.
            pen1.Dispose();
            pen2.Dispose();
            borda5.Dispose();
            borda4.Dispose();
            borda3.Dispose();
            myLinearGradientBrush.Dispose();
        }
        
        /// <summary>
        /// Default photo, loaded the first time pinta_foto finds no photo and then reused by this
        /// instance on later calls.
        /// </summary>
        Bitmap foto_por_defeito;
        /// <summary>
        /// Pinta a foto do utilizador
        /// </summary>
        /// <param name="cor_fundo">
        /// Cor de fundo do rectangulo em redor da foto
        /// </param>
        /// <param name="gr">
        /// Gráfico para fazer a pintura
        /// </param>
        /// <param name="coordenadas">
        /// Coordenadas da foto
        /// </param>
        public void pinta_foto(Color cor_fundo, Graphics gr, Rectangle coordenadas) {
            try
            {
                // The image rectangle starts 2 pixels lower and subtracts X and Y from the size.
                // For coordenadas (5, 5, 120, 140) this gives (5, 7, 115, 134).
                Rectangle r = new Rectangle(coordenadas.X, coordenadas.Y + 2, coordenadas.Width - coordenadas.X, coordenadas.Height - coordenadas.Y - 1);
                // pen da moldura exterior
                Pen pen1 = new Pen(cor_fundo, 4);
                Pen pen2 = new Pen(Color.Gray, 1);
                Pen pen3 = new Pen(Color.FromArgb(0, 0, 0), 1);
                // pen para cantos
                Pen borda5 = new Pen(Color.FromArgb(130, 130, 130), 1);
                Pen borda4 = new Pen(Color.FromArgb(180, 180, 180), 1);
                Pen borda3 = new Pen(Color.FromArgb(230, 230, 230), 1);


                ExtendedGraphics gs = new ExtendedGraphics(gr);

                //
                // FOTO
                //
                if (fotografia == null)
                {
                    if (foto_por_defeito == null)
                        foto_por_defeito = Resources.Resources.GetBitmap("fotoautocarrodefault");
                    gr.DrawImage(foto_por_defeito, r);
                }
                else
                    gr.DrawImage(fotografia, r);

                //
                // QUADRADO COM CANTOS ARREDONDADOS PEQUENO - FOTO
                //
                // pen da moldura exterior
                gs.DrawRoundRectangle(pen1, 0, 0, coordenadas.Width + 1, coordenadas.Height + 1, 7);
                // pen para cantos
                gs.DrawRoundRectangle(borda5, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 2, coordenadas.Height - 3, 7);
                gs.DrawRoundRectangle(borda4, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 1, coordenadas.Height - 3, 7);
                gs.DrawRoundRectangle(borda4, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width, coordenadas.Height - 3, 7);
                gs.DrawRoundRectangle(pen2, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 3, coordenadas.Height - 3, 7);

                pen1.Dispose();
                pen2.Dispose();
                pen3.Dispose();
                borda5.Dispose();
                borda4.Dispose();
                borda3.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception while loading or drawing is written to the application log and not
                // passed on, so the caller's paint goes on.
                QuabeLor.Applications.MioApplicationBase.Log("ERRO porteiro fotos(pinta_foto): " + ex.ToString());
            }
        }

        public void cria_opacidade(Graphics gr, Rectangle coordenadas) {
            // Alpha comes from the opacidade setter. For example, opacidade 25 paints
            // cores_opacidade at alpha 191 over the whole rectangle.
            gr.FillRectangle(new SolidBrush(Color.FromArgb(Convert.ToInt32(mascara_opacidade), cores_opacidade)), coordenadas);
        }
        public void escreve_icone(Icon icone, Graphics gr, Rectangle r) {
            // Draws at a fixed x of 3, 22 pixels above r.Y, at 48×48, whatever r's width and x
            // are. A null icon draws nothing.
            if (icone!=null)
                gr.DrawIcon(icone, new Rectangle(3, r.Y - 22, 48, 48));
        }
        public void shadow_text(Graphics Canvas, string texto, Rectangle r, Font f, Color cor_txt, Color cor_fundo_txt) {
            // Halo thickness: 2 pixels when a photo is set, 1 without.
            int maximo = 2;
            if (fotografia == null)
                maximo = 1;
            Brush b = new SolidBrush(cor_fundo_txt);
            SolidBrush vsolidBrush = new SolidBrush(cor_txt);
            // r is a struct copy, so moving X to the horizontal midpoint does not change the
            // caller's rectangle. For example, X 10 and Width 200 become X 110, and with Near
            // alignment the text starts there.
            r.X = ((r.Width) / 2) + r.X;
            // Each ring draws the background colour at six offsets: up-left, up, left, down-right,
            // down and right. With a photo this gives 12 background copies.
            for (int v = 1; v <= maximo; v++)
            {
                Canvas.DrawString(texto, f, b, new PointF(r.X - v, r.Y - v), ss);
                Canvas.DrawString(texto, f, b, new PointF(r.X, r.Y - v), ss);
                Canvas.DrawString(texto, f, b, new PointF(r.X - v, r.Y), ss);
                Canvas.DrawString(texto, f, b, new PointF(r.X + v, r.Y + v), ss);
                Canvas.DrawString(texto, f, b, new PointF(r.X, r.Y + v), ss);
                Canvas.DrawString(texto, f, b, new PointF(r.X + v, r.Y), ss);
            }
            // The foreground text is drawn last, so it sits on top of the halo.
            Canvas.DrawString(texto, f, vsolidBrush, new PointF(r.X, r.Y), ss);
            vsolidBrush.Dispose();
            b.Dispose();
        }

        public void EscreveVisitante(Graphics graphics, string texto, Font f,
                            SolidBrush solidBrush, RectangleF rectangleF)
        {
            graphics.DrawString(texto, f, solidBrush, rectangleF);
        }


        //passa por paramentro o rectangulo da moldura detalhes
        // cria quadrado com cantos arredondados
        internal void PintaQuadradoDetalhes(Rectangle coordenadas, 
                                    Graphics gr, Font f, Color corfundo, 
                                    Utilizador ut, bool acompanhados)
        {
            // pen para cantos
            Pen borda0 = new Pen(Color.FromArgb(0, 0, 0), 1);
            Pen borda5 = new Pen(Color.FromArgb(130, 130, 130), 1);
            Pen borda4 = new Pen(Color.FromArgb(180, 180, 180), 1);
            Pen borda3 = new Pen(Color.FromArgb(230, 230, 230), 1);
            Pen pen2 = new Pen(Color.Gray, 1);
            ExtendedGraphics gs = new ExtendedGraphics(gr);

            // The same stepped grey outline as the other frames, offset 2 pixels into coordenadas.
            gs.DrawRoundRectangle(borda5, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 2, coordenadas.Height - 3, 7);
            gs.DrawRoundRectangle(borda4, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 1, coordenadas.Height - 3, 7);
            gs.DrawRoundRectangle(borda4, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width-0, coordenadas.Height - 3, 7);
            gs.DrawRoundRectangle(pen2, coordenadas.X + 2, coordenadas.Y + 2, coordenadas.Width - 3, coordenadas.Height - 3, 7);

            //
            // desenha o centro
            //
            gs.FillRoundRectangleTopo(new SolidBrush(corfundo), coordenadas.X + 2, coordenadas.Y + 30, coordenadas.Width - 4, 30, 7);

            String nomeMostrar = "";
            // A null user gives empty name and number strings, so the frame and band are still
            // drawn.
            if (ut == null)
                nomeMostrar = "";
            else
                nomeMostrar = ut.Nome;



            String numeroMostrar = "";
            if (ut == null)
                numeroMostrar = "";
            else
                numeroMostrar = ut.CardNumberAsStr;
            
            // The number is right-aligned by measuring it. For example, a measured width of 47.6
            // gives txtsize 48, and with a Width of 200 the number starts at x 152, measured from
            // the Graphics origin rather than from coordenadas.X.
            SizeF teste = gr.MeasureString(numeroMostrar, f);
            int txtsize = (int)teste.Width + 1;

            gr.DrawString(nomeMostrar, f, new SolidBrush(Color.Black), 
                    new RectangleF(coordenadas.X + 5, coordenadas.Y + 5, coordenadas.Width - 2, coordenadas.Height - 35));

            gr.DrawString(numeroMostrar, f, new SolidBrush(Color.Black), 
                    new RectangleF(coordenadas.Width - txtsize, coordenadas.Y + 35, coordenadas.Width - 2, coordenadas.Height - 35));

            // The dependants icon goes at the left of the band, on the same row as the number.
            if (acompanhados)
                gr.DrawIcon(Resources.Resources.GetIcon("dependentesporteiro"), new Rectangle(coordenadas.X + 5, coordenadas.Y + 35, 24, 24));

            borda0.Dispose();
            borda5.Dispose();
            borda4.Dispose();
            borda3.Dispose();
            pen2.Dispose();
        }//PintaQuadradoDetalhes
    }
}
