/*
 * Draws a fixed-size, one-month calendar in OnPaint and turns mouse clicks into month navigation
 * or day selection by testing the click point against the same pixel rectangles the painter uses.
 * The displayed month is held in dt, while dateStart and dateEnd hold the selected range. InitDays
 * rebuilds a 7-by-6 grid of CalendarDay cells from dt on every paint, and the click handler reads
 * dates back from that grid, so a click maps to the dates last painted. Holding Shift while
 * clicking widens the range instead of replacing it. Clicks, a double-click on the today line and
 * SetDate raise DateChanged; the DateStart and DateEnd setters do not.
 */
using QuabeLor.Applications;
using QuabeLor.Strings;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    public class CalteviaCalendarioMes : UserControl
    {
        /// <summary>
        /// Selected range bounds; dateStart stays on or before dateEnd, and both are equal for a
        /// single-day selection.
        /// </summary>
        private DateTime dateStart;
        private DateTime dateEnd;
        /// <summary>
        /// Shift state captured from key events, so it only updates while the control receives
        /// keyboard input; DaySelect reads it to choose between extending and replacing the range.
        /// </summary>
        private bool KeyShift = false;
        /// <summary>
        /// Anchor of the displayed month; only its Year and Month are used for drawing, and the
        /// navigation buttons move it by whole months.
        /// </summary>
        private DateTime dt = DateTime.Now;   // Apresenta mês atual
        /// <summary>
        /// Grid indexed [column, row]: column 0 is Monday through column 6 Sunday, and six rows
        /// hold 42 consecutive days.
        /// </summary>
        private CalendarDay[,] days = new CalendarDay[7, 6];
        /// <summary>
        /// Weekday header labels in grid column order, Monday first, filled once by
        /// DiaDaSemanaInit.
        /// </summary>
        private string[] DiaDaSemana = new string[7];
        private Color titleBackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
        private Color titleForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
        private Color textColor = Color.FromKnownColor(KnownColor.WindowText);
        private Color textInactiveColor = Color.FromKnownColor(KnownColor.GrayText);        
        private Color selectColor = Color.Blue;
        private Color selectTextColor = Color.White;
        private EventHandler onDateChanged = null;
        private System.ComponentModel.IContainer components = null;

        public CalteviaCalendarioMes()
        {
            BackColor = Color.White;
            InitializeComponent();
            // Equal minimum and maximum sizes keep the hard-coded pixel layout in Paint and the
            // hit tests matching the control's area.
            Size = new Size(192, 175);
            MaximumSize = Size;
            MinimumSize = Size;
            // Today reads CalteviaApplicationBase.Instance.Database, so constructing the control
            // already queries the application's current date.
            dateStart = Today;
            dateEnd = Today;
            DiaDaSemanaInit();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Both down and up store e.Shift, so the flag reflects Shift after every key event,
            // including the release of Shift itself.
            KeyShift = e.Shift;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            KeyShift = e.Shift;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // The else branches bind to the inner if: the two header buttons are tested first,
            // then the grid, whose cells match those drawn in Paint; e.g. column 1, row 2 spans x
            // 29..55, y 87..103.
            if (e.Button == MouseButtons.Left)
                 if (MouseIn(6, 9, 22, 17, e)) MesPrev();
                 else if (MouseIn(164, 9, 22, 17, e)) MesNext();
                 else {
                     for (int x = 0; x < 7; x++)
                         for (int y = 0; y < 6; y++)
                             if (MouseIn((27 * x) + 2, (17 * y) + 53, 27, 17, e))
                             {
                                 // days holds the dates from the last paint, so a click selects
                                 // what is on screen, including the greyed days of neighbouring
                                 // months.
                                 DaySelect(days[x, y].dt);
                                 // Leaves only the row loop; the cells do not overlap, so no other
                                 // cell can match afterwards.
                                 break;
                             }
                 }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left)
                if (MouseIn(1, 155, 190, 17, e))
                {
                    dateStart = Today;
                    dateEnd = Today;
                    dt = Today;
                    Invalidate();
                    if (onDateChanged != null)
                        onDateChanged(this, new EventArgs());
                }
        }

        private bool MouseIn(int x0, int y0, int width, int heigth, MouseEventArgs e)
        {
            // Both edges are inclusive, so a box of width 27 at x0 = 2 covers x 2..28 and the next
            // cell starts at 29.
            return ((e.X >= x0) && 
                    (e.X <= x0 + width - 1) && 
                    (e.Y >= y0) && 
                    (e.Y <= y0 + heigth - 1));
        }

        private void DaySelect(DateTime d)
        {
            // With Shift held the range only grows: a day before dateStart becomes the new start,
            // a day after dateEnd the new end, and a day inside leaves it unchanged. DateComp is
            // positive when its first argument is earlier.
            if (KeyShift)
            {
                if (DateComp(d, dateStart) > 0) dateStart = d;
                if (DateComp(d, dateEnd) < 0) dateEnd = d;
            }
            else
            {
                dateStart = d;
                dateEnd = d;
            }
            Invalidate();
            if (onDateChanged != null)
                onDateChanged(this, new EventArgs());
        }

        private void MesPrev()
        {
            // AddMonths clamps the day to the target month's length (31 March back one month gives
            // the last day of February); only Year and Month of dt are used.
            dt = dt.AddMonths(-1);
            Invalidate();
        }

        private void MesNext()
        {
            dt = dt.AddMonths(1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Paint(e.Graphics);
        }

        /// <summary>
        /// Draws at fixed pixel positions: title band y 1..34, weekday labels at y 36, separator at
        /// y 51, grid from y 53 in 27x17 cells, today text at y 155.
        /// </summary>
        private void Paint(Graphics Canvas)
        {
            /*
            Cabeçalho e mês + ano
            */
            Font fTitle;
            SolidBrush titleBrush = new SolidBrush(titleBackColor);
            Canvas.FillRectangle(titleBrush, 1, 1, 190, 34);
            titleBrush.Dispose();
            fTitle = new Font(this.Font, FontStyle.Bold);
            titleBrush = new SolidBrush(titleForeColor);
            string s = MesExt;
            SizeF sz = Canvas.MeasureString(s, fTitle);
            // Centres the title inside the 190x34 band; e.g. a 100-pixel-wide string starts at x
            // 45.
            float dlt_ctr = (190 - sz.Width) / 2;
            float dlt_mid = (34 - sz.Height) / 2;
            Canvas.DrawString(s, fTitle, titleBrush, dlt_ctr, dlt_mid);
            fTitle.Dispose();
            titleBrush.Dispose();
            /*
            Botões anterior e próximo
            */
            titleBrush = new SolidBrush(Color.LightSteelBlue);
            Pen penMes = new Pen(Color.White);
            Rectangle rect = new Rectangle(6, 9, 22, 17);
            Canvas.FillRectangle(titleBrush, rect);
            Canvas.DrawRectangle(penMes, rect);
            rect = new Rectangle(164, 9, 22, 17);
            Canvas.FillRectangle(titleBrush, rect);
            Canvas.DrawRectangle(penMes, rect);
            penMes.Dispose();
            /*
            Setas dos botões
            */
            penMes = new Pen(Color.White);
            float x, y;
            x = 15f;
            y = 18f;
            Canvas.DrawLine(penMes, x, y, x + 3f, y - 3f);
            Canvas.DrawLine(penMes, x, y, x + 3f, y + 3f);
            x = 176f;
            y = 18f;
            Canvas.DrawLine(penMes, x, y, x - 3f, y - 3f);
            Canvas.DrawLine(penMes, x, y, x - 3f, y + 3f);
            penMes.Dispose();
            /*
            Fundo fim de semana
            */
            for (int x1 = 5; x1 < 7; x1++)
                for (int y1 = -1; y1 < 6; y1++)
                {
                    // Columns 5 and 6 are Saturday and Sunday; row -1 lands at y 36, so the
                    // shading also covers their header labels.
                    rect = new Rectangle((27 * x1) + 2, (17 * y1) + 53, 27, 17);
                    penMes = new Pen(Color.Gray);
                    titleBrush = new SolidBrush(Color.FromArgb(50, textInactiveColor));
                    Canvas.FillRectangle(titleBrush, rect);
                    penMes.Dispose();
                    titleBrush.Dispose();
                }
            /*
            Dias do mês
            */
            InitDays();
            // The grid was just rebuilt from dt by InitDays, so navigation only needs to change dt
            // and invalidate.
            fTitle = new Font(this.Font, FontStyle.Regular);
            titleBrush = new SolidBrush(titleBackColor);
            for (int di = 0; di < 7; di++)
            {
                s = DiaDaSemana[di];
                sz = Canvas.MeasureString(s, fTitle);
                // Centres each label in its 27-pixel column; column di starts at x 27*di + 2.
                dlt_ctr = ((27 - sz.Width) / 2) + (27 * di) + 2;
                dlt_mid = 36;
                Canvas.DrawString(s, fTitle, titleBrush, dlt_ctr, dlt_mid);
            }
            for (int x1 = 0; x1 < 7; x1++)
                for (int y1 = 0; y1 < 6; y1++)
                {
                    // Because DateComp's sign is reversed, this reads: cell date on or after
                    // dateStart and on or before dateEnd.
                    bool selected = (DateComp(days[x1, y1].dt, dateStart) <= 0) && !(DateComp(days[x1, y1].dt, dateEnd) < 0);
                    if (selected)
                    {
                        rect = new Rectangle((27 * x1) + 2, (17 * y1) + 53, 27, 17);
                        titleBrush = new SolidBrush(selectColor);
                        Canvas.FillRectangle(titleBrush, rect);
                        titleBrush.Dispose();
                    }
                    s = days[x1, y1].dia;
                    sz = Canvas.MeasureString(s, fTitle);
                    dlt_ctr = ((27 - sz.Width) / 2) + (27 * x1) + 2;
                    dlt_mid = (17 * y1) + 53;
                    // Unselected cells use the colour chosen by InitDays, which greys days outside
                    // the displayed month.
                    if (selected) titleBrush = new SolidBrush(selectTextColor);
                    else titleBrush = new SolidBrush(days[x1, y1].cor);
                    Canvas.DrawString(s, fTitle, titleBrush, dlt_ctr, dlt_mid);
                    titleBrush.Dispose();

                    // Compared for every cell, and each read of Today calls the database's GetNow.
                    if (DateComp(days[x1, y1].dt, Today) == 0)
                    {
                        // Two pixels smaller than the cell so the red outline fits inside it.
                        rect = new Rectangle((27 * x1) + 2, (17 * y1) + 53, 25, 15);
                        penMes = new Pen(Color.Red);
                        Canvas.DrawRectangle(penMes, rect);
                    }
                }
            /*
            Linha
            */
            penMes = new Pen(textColor);
            Canvas.DrawLine(penMes, 1, 51, 190, 51);
            /*
            Hoje
            */
            s = TodayTxt;
            fTitle = new Font(this.Font, FontStyle.Bold);
            sz = Canvas.MeasureString(s, fTitle);
            // Centred on the control's full Width rather than the 190-pixel band used for the
            // title.
            dlt_ctr = ((Width - sz.Width) / 2);
            dlt_mid = 155;
            titleBrush = new SolidBrush(textColor);
            Canvas.DrawString(s, fTitle, titleBrush, dlt_ctr, dlt_mid);
        }

        private string MesExt
        {
            // Month name, the connector word from CalteviaResources, then the year of dt.
            get { return Mes + " " + CalteviaResources.De + " " + dt.Year.ToString(); }
        }

        /// <summary>
        /// Compares by calendar day only, ignoring time of day, and returns the reverse of the
        /// usual sign: -1 when d1 is later, 1 when d1 is earlier, 0 on the same day.
        /// </summary>
        private int DateComp(DateTime d1, DateTime d2)
        {
            if (d1.Year > d2.Year) return -1;
            if (d1.Year < d2.Year) return 1;
            if (d1.Month > d2.Month) return -1;
            if (d1.Month < d2.Month) return 1;
            if (d1.Day > d2.Day) return -1;
            if (d1.Day < d2.Day) return 1;
            return 0;
        }

        private DateTime Today
        {
            // The current date comes from the application database rather than the local clock and
            // is fetched anew on every read.
            get { return CalteviaApplicationBase.Instance.Database.GetNow(); }
        }

        private string TodayTxt
        {
            get { return CalteviaResources.Hoje + ": " + Today.ToShortDateString(); }
        }

        private string Mes
        {
            get {
                // DateTime.Month is always 1..12, so default serves only December.
                switch (dt.Month)
                {
                    case 1: return CalteviaResources.Janeiro;
                    case 2: return CalteviaResources.Fevereiro;
                    case 3: return CalteviaResources.Marco;
                    case 4: return CalteviaResources.Abril;
                    case 5: return CalteviaResources.Maio;
                    case 6: return CalteviaResources.Junho;
                    case 7: return CalteviaResources.Julho;
                    case 8: return CalteviaResources.Agosto;
                    case 9: return CalteviaResources.Setembro;
                    case 10: return CalteviaResources.Outubro;
                    case 11: return CalteviaResources.Novembro;
                    default: return CalteviaResources.Dezembro;
                }
            }
        }

        /// <summary>
        /// Fills the grid with 42 consecutive days from a Monday before the 1st of dt's month.
        /// DayOfWeek counts Sunday as 0, so 1 - DayOfWeek moves back to Monday, except Sunday,
        /// which moves forward to the 2nd; a start still inside the month is pulled back a week.
        /// E.g. a month starting on Wednesday starts 2 days earlier; one starting on Monday or
        /// Sunday starts on the previous Monday.
        /// </summary>
        private void InitDays()
        {
            DateTime d = dt;
            Color color;
            // Primeiro dia do mês
            d = d.AddDays(1 - d.Day);
            // Acerta para segunda-feira
            d = d.AddDays(1 - (int)d.DayOfWeek);
            // Se estiver no mês atual, volta uma semana
            if (d.Month == dt.Month) d = d.AddDays(-7);
            for (int y = 0; y < 6; y++)
                for (int x = 0; x < 7; x++)
                {
                    // Days outside the displayed month get the inactive colour.
                    if (d.Month == dt.Month) color = textColor;
                    else color = textInactiveColor;
                    days[x, y] = new CalendarDay(d, color);
                    d = d.AddDays(1);
                }
        }

        private void DiaDaSemanaInit()
        {
            DiaDaSemana[0] = CalteviaResources.AbrvSeg;
            DiaDaSemana[1] = CalteviaResources.AbrvTer;
            DiaDaSemana[2] = CalteviaResources.AbrvQua;
            DiaDaSemana[3] = CalteviaResources.AbrvQui;
            DiaDaSemana[4] = CalteviaResources.AbrvSex;
            DiaDaSemana[5] = CalteviaResources.AbrvSab;
            DiaDaSemana[6] = CalteviaResources.AbrvDom;
        }

        public DateTime DateStart
        {
            get { return dateStart; }
            set
            {
                // Accepted only if not after dateEnd, otherwise ignored; neither setter raises
                // DateChanged.
                if (DateComp(dateEnd, value) <= 0)
                    dateStart = value;
                Invalidate();
            }
        }
        
        public DateTime DateEnd
        {
            get { return dateEnd; }
            set
            {
                // Accepted only if not before dateStart; to move the range past dateEnd, set
                // DateEnd first, then DateStart.
                if (DateComp(dateStart, value) >= 0)
                    dateEnd = value;
                Invalidate();
            }
        }

        public Color TitleBackColor
        {
            get { return titleBackColor; }
            set { titleBackColor = value; Invalidate(); }
        }

        public Color TitleForeColor
        {
            get { return titleForeColor; }
            set { titleForeColor = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }

        public Color TextInactiveColor
        {
            get { return textInactiveColor; }
            set { textInactiveColor = value; Invalidate(); }
        }

        public Color SelectColor
        {
            get { return selectColor; }
            set { selectColor = value; Invalidate(); }
        }

        public Color SelectTextColor
        {
            get { return selectTextColor; }
            set { selectTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// Backed by onDateChanged, which the click handlers and SetDate invoke directly.
        /// </summary>
        public event EventHandler DateChanged
        {
            add { onDateChanged += value; }
            remove { onDateChanged -= value; }
        }

        /// <summary>
        /// Browsable(false) hides these layout properties from the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override Font Font { get { return base.Font; } set { base.Font = value; } }

        [System.ComponentModel.Browsable(false)]
        public new Size Size { get { return base.Size; } set { base.Size = value; } }

        [System.ComponentModel.Browsable(false)]
        public override Size MaximumSize { get { return base.MaximumSize; } set { base.MaximumSize = value; } }

        [System.ComponentModel.Browsable(false)]
        public override Size MinimumSize { get { return base.MinimumSize; } set { base.MinimumSize = value; } }

        [System.ComponentModel.Browsable(false)]
        public override DockStyle Dock { get { return base.Dock; } set { base.Dock = value; } }

        /// <summary>
        /// Moves the view to d's month and selects that single day, raising DateChanged; the start
        /// and end ordering holds since both are equal.
        /// </summary>
        public void SetDate(DateTime d)
        {
            dt = d;
            dateStart = d;
            dateEnd = d;
            Invalidate();
            if (onDateChanged != null)
                onDateChanged(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CalendarioMes";
            this.Size = new Size(192, 175);
            this.ResumeLayout(false);
        }
    }


    /// <summary>
    /// One grid cell: its date and the text colour chosen by InitDays; dia is the day-of-month
    /// number drawn as its label.
    /// </summary>
    internal class CalendarDay
    {
        public DateTime dt;
        public Color cor;

        public CalendarDay(DateTime dt, Color cor)
        {
            this.dt = dt;
            this.cor = cor;
        }

        public string dia
        {
            get { return dt.Day.ToString(); }

        }
    }

}
