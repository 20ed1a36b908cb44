using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;


using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Forms;
using QuabeLor.Utils;

using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores.Horarios;

using Dados_Bloco = QuabeLor.Forms.Horario.Dados_Bloco;
using DiasSemana = QuabeLor.Types.Enums2.DiasSemana;


namespace QuabeLor.Forms.SIGE3
{
	public class horario : UserControl
	{
        public delegate void BlocoClick(object sender, BlocoArguments e);
        public delegate void BlocoMouseOver(object sender, BlocoMOArguments e);
        public delegate void BlocoMouseOut(object sender, EventArgs e);
        public delegate void BlocoMouseClick(object sender, BlocoMOArguments e);
        public delegate void OnBlockDoubleClick(object sender, long HorarioId);

        private bool _alteraCorBlocoSeleccionado = false;

        /// <summary>
        /// Gerado quando se clica sobre um dos items preenchidos do horário
        /// </summary>
        [Description("Gerado quando se clica sobre um dos items preenchidos do horário")]
        public event BlocoClick ItemClick;
        /// <summary>
        /// Gerado quando passa com o rato sobre um dos items preenchidos do horário
        /// </summary>
        [Description("Gerado quando passa com o rato sobre um dos items preenchidos do horário")]
        public event BlocoMouseOver ItemMouseOver;
        /// <summary>
        /// Gerado quando o rato sai da área de um dos items preenchidos do horário
        /// </summary>
        [Description("Gerado quando o rato sai da área de um dos items preenchidos do horário")]
        public event BlocoMouseOut ItemMouseOut;
        /// <summary>
        /// Gerado quando se clica sobre um dos items preenchidos do horário
        /// </summary>
        [Description("Gerado quando se clica sobre um dos items preenchidos do horário")]
        public event BlocoMouseClick ItemMouseClick;
        /// <summary>
        /// Gerado quando se duplo-clica sobre uma das células preenchidas do horário
        /// </summary>
        public event OnBlockDoubleClick BlockDoubleClick;

		public horario()
		{
			InitializeComponent();
            if( MioEnv.InDesignMode ) return;

			this.sf = new StringFormat();
			this.vdias = StringUtils.DiasDaSemana();

			int inicio = MioApplication.SIGE.Gestor.Params.HorarioInicio;
			int fim = MioApplication.SIGE.Gestor.Params.HorarioFim;

			if (inicio == 24)
				inicio = 0;
			if (inicio > fim)
				inicio = fim;
			if (fim < inicio)
				fim = inicio;

			this.vhora_inicio = new DateTime(2006, 05, 08, inicio, 00, 00);
			this.vhora_fim = new DateTime(2006, 05, 08, 00, 00, 00).AddHours(fim);

			evento_dados = new List<dados_evento>();

			this.vhora_quantidade = 5;
			this.vhora_tempo = 60;
			this.vhora_width = 80;
			this.valtura_cabecalho = 50;

			this.vbloco_tamanho = new System.Drawing.Size(100, 50);
            this.vcor_fundo_horas = System.Drawing.Color.LightGray;
            this.vcor_texto_horas = System.Drawing.Color.DarkGray;
			this.vcor_linha = System.Drawing.Color.Gray;
            this.vcor_fundo_cabecalho = System.Drawing.Color.LightGray;
            this.vcor_texto_cabecalho = System.Drawing.Color.Gray;

			this.border = new Pen(System.Drawing.Color.Gray);
			this.vfonte_horas = new Font(this.Font, FontStyle.Bold);
            this.vfonte_blocos = this.Font;
          
            this.vfonte_cabecalho = new Font(this.Font, FontStyle.Bold);

			this.vcor_blocos = System.Drawing.Color.Red;
			this.controla_dias = false;
			this.controla_horas = false;
			this.vprimeiro_dia = DayOfWeek.Monday;
			this.vultimo_dia = DayOfWeek.Friday;
			this.vnumero_dias = 5;

			this.vfonte_tooltip = new Font(this.Font.FontFamily, 14, FontStyle.Bold);
			this.vcor_fundo_tooltip = Color.FromArgb(30, 30, 30);
			this.vcor_texto_tooltip = Color.LightGray;
            vToolTipText = "";
            ItemMouseOut += new BlocoMouseOut(horario_ItemMouseOut);
		}

        void horario_ItemMouseOut(object sender, EventArgs e)
        {
            if( vToolTipText.Length > 0 && p1 != null &&  (p1.Top != -p1.Height || p1.Enabled == false ) )
            {
                abre_tooltip = false; 
                mostra_tooltip.Enabled = true;
            }
        }

        #region Colors
        [System.ComponentModel.Description("Altera cor Bloco Seleccionado")]
        [System.ComponentModel.Category("Bloco")]
        public bool AlteraCorBlocoSeleccionado
        {
            get { return this._alteraCorBlocoSeleccionado; }
            set { this._alteraCorBlocoSeleccionado = value; }
        }

        #endregion 

		#region Atributos

        private Font vfonte_tooltip;
        [Category("ToolTip"), Description("Especifica a fonte do tooltip")]
        public Font fonte_tooltip
        {
            get { return vfonte_tooltip; }
            set { vfonte_tooltip = value; }
        }

        private Color vcor_fundo_tooltip;
        [Category("ToolTip"), Description("Especifica a cor de fundo do tooltip")]
        public Color cor_fundo_tooltip
        {
            get { return vcor_fundo_tooltip; }
            set { vcor_fundo_tooltip = value; }
        }

        private Color vcor_texto_tooltip;
        [Category("ToolTip"), Description("Especifica a cor do texto do tooltip")]
        public Color cor_texto_tooltip
        {
            get { return vcor_texto_tooltip; }
            set { vcor_texto_tooltip = value; }
        }    

		private DayOfWeek vprimeiro_dia;
		[Category("Dias_horas"), Description("Especifica o primeiro dia a mostrar no horário")]
		public DayOfWeek primeiro_dia
		{
			get { return this.vprimeiro_dia; }
			set
			{
				this.vprimeiro_dia = value;
                controla_dias = true;
                numero_dias = conta_numero_dias((int)vprimeiro_dia, (int)vultimo_dia);
                controla_dias = false;
                this.Invalidate();
			}
		}

		private DayOfWeek vultimo_dia;
		[Category("Dias_horas"), Description("Especifica o último dia a mostrar no horário")]
		public DayOfWeek ultimo_dia
		{
			get { return this.vultimo_dia; }
			set
			{
				this.vultimo_dia = value;

                if (!controla_dias)
                {
                    controla_dias = true;
                    numero_dias = conta_numero_dias((int)vprimeiro_dia, (int)vultimo_dia);
                    this.Invalidate();
                }
                else
                    controla_dias = false;
			}
		}

		private int vnumero_dias;
		[Category("Dias_horas"), Description("Especifica o número de dias a mostrar no calendário")]
		public int numero_dias
		{
			get { return this.vnumero_dias; }
			set
			{
				if (value > 7)
					this.vnumero_dias = 7;
				else
					this.vnumero_dias = value;
                if (!controla_dias)
                {
                    controla_dias = true;
                    this.ultimo_dia = this.retorna_ultimo_dia((int)vprimeiro_dia, vnumero_dias);
                    this.Invalidate();
                }else
                    controla_dias = false;
			}
		}

		private DateTime vhora_inicio;
		[Category("Dias_horas"), Description("Especifica a hora de início a mostrar no calendário")]
		public DateTime hora_inicio
		{
			get { return this.vhora_inicio; }
            set
            {
                this.vhora_inicio = value;
            }
		}

		private DateTime vhora_fim;
		[Category("Dias_horas"), Description("Especifica a última hora a mostrar no calendário")]
		public DateTime hora_fim
		{
			get { return this.vhora_fim; }
			set
			{
				this.vhora_fim = value;
                if (!controla_horas)
                {
                    controla_horas = true;

                    this.diferenca_datas = vhora_fim.Subtract(vhora_inicio);
                    this.aux = (((diferenca_datas.Hours) * 60) + (diferenca_datas.Minutes));
                    if (aux % vhora_tempo > 0)
                    {
                        aux2 = aux % vhora_tempo;
                        this.vhora_fim = vhora_fim.AddMinutes(-aux2);
                        aux -= aux2;
                    }
                    this.hora_quantidade = (int)(aux / vhora_tempo) + 1;
                    this.Invalidate();
                }
                else
                    controla_horas = false;
			}
		}

		private int vhora_quantidade;
		[Category("Dias_horas"), Description("Especifica a quantidade de horas a mostrar no calendário")]
		public int hora_quantidade
		{
			get { return this.vhora_quantidade; }
            set
            {
                this.vhora_quantidade = value;
                if (!controla_horas)
                {
                    controla_horas = true;
                    hora_fim = vhora_inicio.AddMinutes(((vhora_quantidade - 1) * vhora_tempo));
                    this.Invalidate();
                }
                else
                    controla_horas = false;
            }
		}

		private int vhora_tempo;
		[Category("Dias_horas"), Description("Especifica o intervalo de tempo em minutos entre duas horas distintas")]
		public int hora_tempo
		{
			get { return this.vhora_tempo; }
			set
			{
				this.vhora_tempo = value;
                controla_horas = true;

                this.diferenca_datas = vhora_fim.Subtract(vhora_inicio);
                this.aux = (((diferenca_datas.Hours) * 60) + (diferenca_datas.Minutes));

                hora_fim = vhora_inicio.AddMinutes((vhora_quantidade*vhora_tempo));
                controla_horas = false;
                this.Invalidate();
			}
		}

		private Color vcor_blocos;
        [Category("Layout"), Description("Especifica a cor por defeito dos blocos horários")]
		public Color cor_blocos
		{
			get { return this.vcor_blocos; }
            set { this.vcor_blocos = value; }
		}

		private int vhora_width;
		[Category("Layout"), Description("Especifica o comprimento da coluna das horas")]
		public int hora_width
		{
			get { return this.vhora_width; }
            set { this.vhora_width = value; }
		}

		private int valtura_cabecalho;
		[Category("Layout"), Description("Especifica a altura do cabeçalho")]
		public int altura_cabecalho
		{
			get { return this.valtura_cabecalho; }
            set { this.valtura_cabecalho = value; }
		}

		private Size vbloco_tamanho;
		[Category("Layout"), Description("Especifica o tamanho dos blocos horários")]
		public Size bloco_tamanho
		{
			get
			{
				this.vbloco_tamanho = new Size((this.Width - this.vhora_width - 1) / this.vnumero_dias, (this.Height - this.valtura_cabecalho - 1) / this.hora_quantidade);
				this.Width = (this.vbloco_tamanho.Width * this.vnumero_dias) + this.vhora_width + 1;
				this.Height = (this.vbloco_tamanho.Height * this.hora_quantidade) + this.valtura_cabecalho + 1;
				return this.vbloco_tamanho;
			}
			set { this.vbloco_tamanho = value; }
		}

		private Color vcor_fundo_horas;
		[Category("Layout"), Description("Especifica a cor de fundo da coluna das horas")]
		public Color cor_fundo_horas
		{
			get { return this.vcor_fundo_horas; }
            set { this.vcor_fundo_horas = value; }
		}

		private Color vcor_texto_horas;
		[Category("Layout"), Description("Especifica a cor do texto da coluna das horas")]
		public Color cor_texto_horas
		{
			get { return this.vcor_texto_horas; }
            set { this.vcor_texto_horas = value; }
		}

        private Color vcor_fundo_cabecalho;
        [Category("Layout"), Description("Especifica a cor de fundo do cabeçalho")]
        public Color cor_fundo_cabecalho
        {
            get { return this.vcor_fundo_cabecalho; }
            set { this.vcor_fundo_cabecalho = value; }
        }

        private Color vcor_texto_cabecalho;
        [Category("Layout"), Description("Especifica a cor do texto do cabeçalho")]
        public Color cor_texto_cabecalho
        {
            get { return this.vcor_texto_cabecalho; }
            set { this.vcor_texto_cabecalho = value; }
        }

		private Color vcor_linha;
		[Category("Layout"), Description("Especifica a cor das linhas de fundo do horário")]
		public Color cor_linha
		{
			get { return this.vcor_linha; }
			set { this.vcor_linha = value; this.border.Color = value; }
		}

		private Font vfonte_horas;
		[Category("Layout"), Description("Especifica a fonte da coluna das horas")]
		public Font fonte_horas
		{
			get { return this.vfonte_horas; }
			set { this.vfonte_horas = value; }
		}

		private Font vfonte_cabecalho;
		[Category("Layout"), Description("Especifica a fonte do cabeçalho")]
		public Font fonte_cabecalho
		{
			get { return this.vfonte_cabecalho; }
            set { this.vfonte_cabecalho = value; }
		}

        private Font vfonte_blocos;
        [Category("Layout"), Description("Especifica a fonte dos blocos horários")]
        public Font fonte_blocos
        {
            get { return this.vfonte_blocos; }
            set { this.vfonte_blocos = value; }
        }

		private string[] vdias;
		[BrowsableAttribute(false)]
		public string[] dias
		{
			get { return this.vdias; }
            set { this.vdias = value; }
		}

		private Pen border;

		private StringFormat sf;

		private int aux;
		private int aux2;

		private TimeSpan diferenca_datas;

        private string vToolTipText;

        private bool controla_dias;
        private bool controla_horas;

        private List<dados_evento> evento_dados;

        private List<Dados_Bloco> vdados;
        
        #endregion 

		#region Calculos

		#region Auxiliares

		/// <summary>
		/// Retorna o numero de dias de uma semana entre dois dias
		/// </summary>
		private int conta_numero_dias(int primeiro, int ultimo)
		{
			int aux = 0;
			int primeiro_aux = primeiro;
			while (!(primeiro_aux == ultimo))
			{
				aux++;
				primeiro_aux++;
				if (primeiro_aux == 7)
					primeiro_aux = 0;
			}
			return aux + 1;
		}

        private DayOfWeek retorna_ultimo_dia(int primeiro, int numero_dias)
		{
			int dia =primeiro + numero_dias -1;
			if(dia >= 7)
				dia -= 7;
			return (DayOfWeek)dia;
		}

		#endregion Auxiliares
        #endregion

		#region Eventos

		#region ToolTip
        private bool criou_tooltip = false;
        private bool abre_tooltip = false; 

        private bool existe_tooltip()
        {
            if (criou_tooltip)
                return true;
            else
                return false;
        }

        private void activa_tooltip(string texto)
        {
            if (!existe_tooltip())
            {
                mostra_tooltip = new System.Windows.Forms.Timer();
                mostra_tooltip.Interval = 10;
                mostra_tooltip.Tick += new EventHandler(mostra_tooltip_Tick);
                criou_tooltip = true;
                p1 = new Panel();
                p1.BackColor = vcor_fundo_tooltip;
                p1.MouseLeave += new EventHandler(p1_MouseLeave);
                label_tooltip = new Label();
                p1.Width = this.Width / 2;
                p1.Height = 60;
                p1.BackColor = vcor_fundo_tooltip;
                p1.Left = (this.Width/2)-(p1.Width/2) ;
                p1.Top = -p1.Height;
                label_tooltip.Font = vfonte_tooltip;
                label_tooltip.BackColor = vcor_fundo_tooltip;
                label_tooltip.ForeColor = vcor_texto_tooltip;
                label_tooltip.Size = new Size(p1.Width - 10, 60);
                label_tooltip.Text = texto;
                label_tooltip.Left = 10;
                label_tooltip.Top = 10;
                p1.Controls.Add(label_tooltip);
                this.Controls.Add(p1);
            }
            label_tooltip.Text = texto;
            abre_tooltip = true;
            mostra_tooltip.Enabled = true;
        }

        void p1_MouseLeave(object sender, EventArgs e)
        {
            abre_tooltip = false;
            mostra_tooltip.Enabled = true;
        }

        void mostra_tooltip_Tick(object sender, EventArgs e)
        {
            if (p1.Top < 0 && abre_tooltip)
            {
                p1.Top += 4;
                if (p1.Top >= 0)
                {
                    System.Console.Write("-" + p1.Top.ToString() + "-");
                    p1.Top = 0;
                    mostra_tooltip.Enabled = false;
                }
            }
            else if (!abre_tooltip)
            {
                p1.Top -= 4;
                if (p1.Top <= -p1.Height)
                {
                    p1.Top = -p1.Height;
                    mostra_tooltip.Enabled = false;
                }
            }
        }
        #endregion 

        #region Tooltip Properties
        public string ToolTipText
        {
            get { return this.vToolTipText; }
            set {
                if (value.Length > 0 && (vToolTipText != value || p1.Top <= 0))
                {
                    activa_tooltip(value);
                }
                vToolTipText = value; 
            }
        }

        #endregion
        #region Conteudo

        public void LoadSchedule(HorarioList horario)
        {
            evento_dados = new List<dados_evento>();
            
            // Load dados_bloco
            List<Dados_Bloco> dadosHorario = new List<Dados_Bloco>();
            foreach (QuabeLor.Business.Utilizadores.Horarios.Horario oHorario in horario)
                if( oHorario.Fim > oHorario.Inicio )
                    dadosHorario.Add( new Dados_Bloco(oHorario));				

            carrega_dados_horario(dadosHorario);
        }

        #endregion

        #region Método da paint

        /// <summary>
        /// Guarda a posição actual no rato, e impede que o mouse_move reaja no caso de estar na mesma posição
        /// </summary>
        private Point pos_rato_actual;

        private System.Windows.Forms.Timer mostra_tooltip;
        private System.Windows.Forms.Panel p1;

        private System.Windows.Forms.Label label_tooltip;
        /// <summary>
        /// Override do evento "OnDoubleClick"
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            BlocoArguments args = null;
            if (verifica_click_sobre_bloco(((e as MouseEventArgs).Location), out args))
            {
                if ( this.BlockDoubleClick != null )
                    BlockDoubleClick(this, args.HorarioID);
            }
           
        }
        public long SelectedId;
        /// <summary>
        /// Override do evento "OnMouseClick".
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            BlocoArguments args = null;
            if (this.verifica_click_sobre_bloco(e.Location, out args))
            {
                this.SelectedId = args.HorarioID;
                this.AlteraCorBloco(SelectedId);
            }
        }
        /// <summary>
        /// Override do evento "OnMouseMove"
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (MioEnv.InDesignMode) return;            
           
            if (e.X == pos_rato_actual.X && e.Y == pos_rato_actual.Y)
                return;

            pos_rato_actual.X = e.X;
            pos_rato_actual.Y = e.Y;

            base.OnMouseMove(e);

            Point coord_rato = new Point(e.X, e.Y);
            BlocoMOArguments args = null;


            if (this.verifica_mo_sobre_bloco(coord_rato, out args))
                this.activa_evento_mo(args);
            else
                this.activa_evento_mout();           
        }

        private bool verifica_click_sobre_bloco(Point coord_rato, out BlocoArguments args)
        {
            args = null;
            if (this.vdados == null)
                return false;
            for (int pos = 0; pos < evento_dados.Count; pos++)
            {
                if (evento_dados.Count == 0)
                    continue;
                if (evento_dados[pos].posicao_bloco.Contains(coord_rato))
                {
                    args = evento_dados[pos].argumentos;
                    return true;
                }
            }
            return false;
        }

        private bool verifica_mo_sobre_bloco(Point coord_rato, out BlocoMOArguments args)
        {
            args = null;
            if (this.vdados == null || this.evento_dados.Count == 0)
                return false;
            for (int pos = 0; pos < evento_dados.Count; pos++)
            {
                if (evento_dados[pos].posicao_bloco.Contains(coord_rato))
                {
                    args = evento_dados[pos].Argumentos_mo;
                    return true;
                }
            }
            return false;
        }

        private void activa_evento_moclick(BlocoMOArguments args)
        {
            if (ItemMouseClick != null)
            {
                ItemMouseClick(this, args);
            }
        }
        private void activa_evento_click(BlocoArguments args)
        {
            if (ItemClick != null)
            {
                ItemClick(this, args);
            }
        }

        public void AlteraCorBloco(long horarioid)
        {
            for (int i = 0; i < vdados.Count; i++)
            {
                if (vdados[i].HorarioID == horarioid)
                    vdados[i].BackColor = System.Drawing.Color.Blue;
                else
                {
                    QuabeLor.Business.Utilizadores.Horarios.Horario oHorario = new QuabeLor.Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
                    oHorario.Select(vdados[i].HorarioID);
                    vdados[i].BackColor = oHorario.DisciplinaBackColor;
                }
            }
            this.Refresh();
        }
        /// <summary>
        /// Activa o evento quando o rato está sobre um bloco
        /// </summary>
        /// <param name="args"></param>
        private void activa_evento_mo(BlocoMOArguments args)
        {
            if (ItemMouseOver != null)
                ItemMouseOver(this, args);
        }

        private void activa_evento_mout()
        {
            if (ItemMouseOut != null)
                ItemMouseOut(this, new EventArgs());
        }

        /// <summary>
        /// Metodo que trata da pintura do background.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Override do evento pintar.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if( MioEnv.InDesignMode )
                return;
            this.pinta_horario(e.Graphics);
        }
        /// <summary>
        /// Preenche a lista "List<Dados_Bloco> vdados" com os dados dos blocos afectos ao objecto
        /// </summary>
        public void carrega_dados_horario(List<Dados_Bloco> dados)
        {
            this.vdados = this.OrdenaHorario(dados);
            this.Invalidate();
            Dados_Bloco bloco = dados.Find(p => p.HorarioID == SelectedId);
            if (bloco != null)
                AlteraCorBloco(bloco.HorarioID);
            else
            {
                if (dados.Count > 0)
                    return;
                else
                    SelectedId = 0;

            }
        }

        private List<Dados_Bloco> OrdenaHorario(List<Dados_Bloco> dados)
        {
            bool inseriu = false;
            List<Dados_Bloco> ordernada = new List<Dados_Bloco>();
            for (int i = 0; i < dados.Count; i++)
            {
                inseriu = false;
                if (ordernada.Count == 0)
                {
                    ordernada.Add(dados[i]);
                    continue;
                }
                else
                {
                    for (int y = 0; y < ordernada.Count; y++)
                    {
                        if (ScheduleDateCompare(ordernada[y], dados[i]) < 0)
                        {
                            inseriu = true;
                            ordernada.Insert(y, dados[i]);
                            break;
                        }
                    }
                }
                if (!inseriu)
                    ordernada.Add(dados[i]);
            }
            return ordernada;
        }
        private int ScheduleDateCompare(Dados_Bloco dadosAux, Dados_Bloco dados)
        {
            int diaAux = (int)dadosAux.DiaSemana;
            int diaDados = (int)dados.DiaSemana;

            if (diaDados > diaAux)
                return 1;
            else if (diaDados < diaAux)
                return -1;
            else
            {
                TimeSpan tsAux = dadosAux.Inicio.TimeOfDay, tsDados = dados.Inicio.TimeOfDay;
                if (tsAux.CompareTo(tsDados) < 0)
                    return 1;
                else
                    return -1;
            }
        }
        /// <summary>
        /// Retorna um rectangulo, sendo a altura calculada com base em duas percentagens entre 0 a 1
        /// </summary>
        private RectangleF retorna_rectangulos_bloco(Rectangle inicio, float inicio_rect, float fim_rect)
        {
            RectangleF s = new RectangleF();
            s.X = inicio.X;
            if (inicio_rect == 0)
                s.Y = inicio.Y;
            else
                s.Y = inicio.Y + (inicio.Height * inicio_rect);
            s.Width = inicio.Width;
            if (fim_rect == 1)
                s.Height = inicio.Height - (s.Y - inicio.Y);
            else
                s.Height = inicio.Height * fim_rect;
            return s;
        }
        /// <summary>
        ///  Verifica se determinado dia da semana faz parte do horario actual
        /// </summary>
        private bool horario_contem(DiasSemana dia_semana)
        {
            return true;
        }
        /// <summary>
        /// Retorna a posição (horizontalmente falando) de determinado dia num horário
        /// </summary>
        private int posicao_dia_em_horario(DiasSemana dia_semana)
        {
            int pos = (int)dia_semana;
            int primeiro = (int)vprimeiro_dia;
            pos = conta_numero_dias(primeiro, pos) - 1;
            return pos;
        }
        /// <summary>
        /// Retorna a posição (verticalmente falando) de determinada hora num horário
        /// </summary>
        private int posicao_hora_em_horario(DateTime hora_inicio, DateTime hora_bloco)
        {
            int aux = (hora_inicio.Hour * 60) + hora_inicio.Minute;
            int aux2 = (hora_bloco.Hour * 60) + hora_bloco.Minute;
            int diferenca = aux2 - aux;
            float altura_arredondada = 0;


            altura_arredondada = valtura_cabecalho + (((float)diferenca / (float)vhora_tempo) * this.bloco_tamanho.Height);
            return (int)altura_arredondada;
        }

        /// <summary>
        /// Retorna a altura de um bloco horário
        /// </summary>
        private int altura_hora_em_horario(int tempo_default, int minutos_bloco)
        {
            float altura_arredondada = 0;

            altura_arredondada = ((float)minutos_bloco / (float)tempo_default) * this.bloco_tamanho.Height;
            if ((int)altura_arredondada == 0)
                return 1;
            return (int)altura_arredondada;
        }

        private void guarda_posicao_bloco(System.Drawing.Rectangle rect, long item_id, DateTime h_inicio, DateTime h_fim, string disciplina, long item_horarioID)
        {
            BlocoArguments args = new BlocoArguments();
            BlocoMOArguments args_mo = new BlocoMOArguments();
            args.id = item_id;
            args.HorarioID = item_horarioID;

            args_mo.hora_inicio = h_inicio;
            args_mo.hora_fim = h_fim;
            args_mo.Disciplina = disciplina;
            args_mo.HorarioID = item_horarioID;
            dados_evento dados = new dados_evento(args, args_mo, rect);
            evento_dados.Add(dados);
        }
        /// <summary>
        /// Método que trata da pintura dos blocos horários
        /// </summary>
        private void pinta_blocos(Graphics gr)
        {
            int tam_hora = 1;
            int x1 = 0;
            int dif_horas = 0;

            evento_dados.Clear();
            for (int i = 0; i < vdados.Count; i++)
            {
                if( vdados[i].Fim <= vdados[i].Inicio )
                    continue;

                if (!horario_contem(vdados[i].DiaSemana)) continue;

                System.Drawing.Rectangle rect;
                x1 = this.vhora_width + 1 + (bloco_tamanho.Width * posicao_dia_em_horario(vdados[i].DiaSemana));
                dif_horas = posicao_hora_em_horario(vhora_inicio, vdados[i].Inicio);
                int x_0 = dif_horas;
                int y_0 = bloco_tamanho.Width - 1;
                TimeSpan diferenca_duracao = (vdados[i].Fim.Subtract(vdados[i].Inicio));
                int horas = (int)((diferenca_duracao.Hours * 60) + (diferenca_duracao.Minutes));
                tam_hora = (int)(altura_hora_em_horario(vhora_tempo, horas));
                rect = CreateScheduleBlock(x1, x_0, y_0, tam_hora, vdados[i], vdados, i);
                pinta_bloco(gr, rect, vdados[i].BackColor, vdados[i]);
                guarda_posicao_bloco(rect, vdados[i].UtilizadorId, vdados[i].Inicio, vdados[i].Fim, vdados[i].DisciplinaNome, vdados[i].HorarioID);
            }
        }


        private Rectangle CreateScheduleBlock(int x, int y, int comprimento, int altura, Dados_Bloco dados_Bloco, List<Dados_Bloco> dadosList, int pos_bloco)
        {
            Rectangle rectangle = new Rectangle();
            int i_pos_blocos = 1, num_de_blocos = 1;
            int pos_dados_list = 0;
            while (dadosList[pos_dados_list].DiaSemana != dados_Bloco.DiaSemana)
                pos_dados_list++;
            while (pos_dados_list < dadosList.Count && dadosList[pos_dados_list].DiaSemana == dadosList[pos_bloco].DiaSemana)
            {

                if (pos_dados_list != pos_bloco)
                {
                    bool compara_i = false;
                    if (pos_bloco > pos_dados_list)
                        compara_i = dadosList[pos_dados_list].Fim.TimeOfDay.CompareTo(dados_Bloco.Inicio.TimeOfDay) <= 0;
                    else
                        compara_i = true;

                    if (!compara_i)
                    {
                        dados_Bloco = dadosList[pos_dados_list + 1];
                        while (dados_Bloco.DiaSemana == dadosList[pos_bloco].DiaSemana && dadosList[pos_dados_list].Fim.TimeOfDay.CompareTo(dados_Bloco.Inicio.TimeOfDay) > 0)
                        {
                            num_de_blocos++;
                            if (pos_dados_list + 1 <= pos_bloco)
                                i_pos_blocos++;
                            pos_dados_list++;
                            if (pos_dados_list + 1 >= dadosList.Count)
                                break;
                            dados_Bloco = dadosList[pos_dados_list + 1];
                        }
                    }
                    else
                    {
                        bool compara_f = false;
                        if (pos_bloco < pos_dados_list)
                            compara_f = dadosList[pos_dados_list].Inicio.TimeOfDay.CompareTo(dados_Bloco.Fim.TimeOfDay) >= 0;
                        else
                            compara_f = true;

                        if (!compara_f)
                        {
                            dados_Bloco = dadosList[pos_dados_list - 1];
                            while (dadosList[pos_dados_list].DiaSemana == dadosList[pos_bloco].DiaSemana && dadosList[pos_dados_list].Inicio.TimeOfDay.CompareTo(dados_Bloco.Fim.TimeOfDay) < 0)
                            {
                                num_de_blocos++;
                                pos_dados_list++;
                                if (pos_dados_list >= dadosList.Count)
                                    break;
                                dados_Bloco = dadosList[pos_dados_list - 1];
                            }
                            break;
                        }
                    }
                }
                pos_dados_list++;
            }
            rectangle.Width = comprimento / num_de_blocos;
            if (i_pos_blocos > 1)
                rectangle.X = x + (comprimento * i_pos_blocos) / num_de_blocos - rectangle.Width;
            else
                rectangle.X = x;
            rectangle.Height = altura;
            rectangle.Y = y;
            return rectangle;
        }

        private void pinta_bloco(Graphics gr, System.Drawing.Rectangle posicao, System.Drawing.Color cor_bloco, Dados_Bloco bloco)
        {
            StringFormat s = new StringFormat();
            s.Alignment = StringAlignment.Center;

            System.Drawing.RectangleF rectangle_aux;

            float inicio_rectancle_aux = 0;
            float fim_rectangle_aux = 0.1875f;


            rectangle_aux = retorna_rectangulos_bloco(posicao, inicio_rectancle_aux, fim_rectangle_aux);

            LinearGradientBrush br2;
            SolidBrush br;

            br2 = new LinearGradientBrush(rectangle_aux, System.Drawing.Color.White, cor_bloco, LinearGradientMode.Vertical);
            gr.FillRectangle(br2, rectangle_aux);

            inicio_rectancle_aux = fim_rectangle_aux;
            fim_rectangle_aux = 1 - inicio_rectancle_aux;


            rectangle_aux = retorna_rectangulos_bloco(posicao, inicio_rectancle_aux, fim_rectangle_aux);

            br = new SolidBrush(cor_bloco);
            gr.FillRectangle(br, rectangle_aux);

            inicio_rectancle_aux = fim_rectangle_aux;
            fim_rectangle_aux = 1;

            rectangle_aux = retorna_rectangulos_bloco(posicao, inicio_rectancle_aux, fim_rectangle_aux);

            br2 = new LinearGradientBrush(rectangle_aux, cor_bloco, System.Drawing.Color.Black, LinearGradientMode.Vertical);
            gr.FillRectangle(br2, rectangle_aux);
            if (bloco_tamanho.Width - rectangle_aux.Width <= 1)
            {
                SizeF fonte_sizeF = gr.MeasureString(bloco.Inicio.ToString(), this.Font, new SizeF(posicao.Width, posicao.Height));
                gr.DrawString(bloco.DisciplinaSigla,this.Font,new SolidBrush(bloco.TextColor),new RectangleF(new PointF(posicao.X,posicao.Y + posicao.Height/2 - (fonte_sizeF.Height/2)),new SizeF(posicao.Width, posicao.Height)),s);
            }
        }

        private void pinta_horario(Graphics gr)
        {
            this.pinta_horas(gr);
            this.pinta_cabecalho(gr);
            this.pinta_espacos_blocos(gr);
            if (vdados != null)
                this.pinta_blocos(gr);
        }

        private void pinta_cabecalho(Graphics gr)
        {
            System.Drawing.Rectangle rect;
            Point point = new Point(this.vhora_width, 0);
            Point p_texto = new Point(this.vhora_width + (vhora_width / 2), this.valtura_cabecalho / 2);
            SolidBrush br = new SolidBrush(this.cor_fundo_cabecalho);
            SolidBrush br2 = new SolidBrush(this.cor_texto_cabecalho);

            Size size = new Size(bloco_tamanho.Width, this.valtura_cabecalho);
            sf.Alignment = StringAlignment.Center;

            int dia = 0;
            for (int i = 1; i < vnumero_dias + 1; i++)
            {
                dia = (int)this.retorna_ultimo_dia((int)vprimeiro_dia, i);
                rect = new Rectangle(point, size);
                gr.FillRectangle(br, rect);
                gr.DrawRectangle(border, rect);
                gr.DrawString(vdias[dia].ToString(), this.vfonte_cabecalho, br2, p_texto, sf);
                point.X += this.bloco_tamanho.Width;
                p_texto.X += this.bloco_tamanho.Width;
            }
        }

        private void pinta_espacos_blocos(Graphics gr)
        {
            Point point;
            int x0 = this.vhora_width;
            int y0;

            for (int i = 0; i < vnumero_dias; i++)
            {
                y0 = this.valtura_cabecalho;
                point = new Point(x0, y0);

                for (int y = 0; y < vhora_quantidade; y++)
                {
                    point = new Point(x0, y0);
                    Rectangle rect = new Rectangle(point, this.bloco_tamanho);
                    gr.DrawRectangle(border, rect);
                    y0 += this.bloco_tamanho.Height;
                }

                x0 = x0 + this.bloco_tamanho.Width;
            }
        }

        private void pinta_horas(Graphics gr)
        {
            string hora;
            int x0 = 0;
            int y0 = 0;
            DateTime dt = vhora_inicio;

            SolidBrush br = new SolidBrush(vcor_fundo_horas);
            SolidBrush br2 = new SolidBrush(vcor_texto_horas);

            PointF texto_p;
            SizeF teste;
            float aux = 0.0f;

            sf.Alignment = StringAlignment.Center;
            Rectangle rect_traco = new Rectangle(x0, y0, this.vhora_width, this.valtura_cabecalho);
            gr.FillRectangle(br, rect_traco);
            gr.DrawRectangle(border, rect_traco);

            y0 = this.valtura_cabecalho;
            teste = gr.MeasureString("A", this.vfonte_horas);
            aux = teste.Height;

            for (int i = 0; i < vhora_quantidade; i++)
            {
                hora = String.Format("{0:HH:mm}", dt);
                texto_p = new PointF((vhora_width / 2), y0 + ((bloco_tamanho.Height / 2) - (aux / 2)));
                rect_traco = new Rectangle(x0, y0, this.vhora_width, this.bloco_tamanho.Height);
                gr.FillRectangle(br, rect_traco);
                gr.DrawRectangle(border, rect_traco);
                gr.DrawString(hora, this.vfonte_horas, br2, texto_p, sf);
                y0 = y0 + this.bloco_tamanho.Height;
                dt = dt.AddMinutes(vhora_tempo);
            }
        }

        #endregion
        #endregion

        private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // horario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "horario";
            this.ResumeLayout(false);

        }

		#endregion

		#region Events
		#endregion Events
	}
}
