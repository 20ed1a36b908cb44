/*
 * A report-filter user control that lets the user pick a date range and keeps its start and end in
 * _de and _a. Each time either boundary is set, it raises OnDateChanged and refreshes the group
 * box caption. FilterDataIntervalOption decides which input panel and which radio buttons are
 * shown. Each panel's value handlers compute the boundaries and assign them through the DataDe and
 * DataA setters. InitObjects stacks every panel at pDia's position, resets limits and values
 * around the current date, wires the value handlers once and reloads the texts; it runs in the
 * constructor and again on every option change. The getters normalise the stored times on read,
 * and DatePeriod packages both boundaries with DataLimitsTipo.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.SIGE3.Reports.FormFilter.Events;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterDatas
{
    public partial class ucFilterDatas : UserControl
    {
        /// <summary>
        /// Backing delegate for OnDateChanged; the event accessors only combine handlers into it or
        /// remove them from it.
        /// </summary>
        private _OnRPTFilterDateChanged _onDateChanged;

        /// <summary>
        /// Evento despoletado quando alterar as datas
        /// </summary>
        public event _OnRPTFilterDateChanged OnDateChanged
        {
            add { _onDateChanged += value; }
            remove { _onDateChanged -= value; }
        }

        /// <summary>
        /// Invokes the handlers only when at least one is subscribed, passing the raw new value and
        /// whether it is the From or To boundary.
        /// </summary>
        private void RaiseDateChanged(DateTime value, DateTimeTypes type)
        {
            if (_onDateChanged != null)
                _onDateChanged(value, type);
        }

        /// <summary>
        /// Instancia desta classe
        /// </summary>
        static ucFilterDatas _instance;

        /// <summary>
        /// Opção selecionada pelo utilizador
        /// </summary>
        private FiltroTiposDatas _filterDataIntervalOption;
        /// <summary>
        /// Data inicial
        /// </summary>
        private DateTime _de;
        /// <summary>
        /// Data final
        /// </summary>
        private DateTime _a;

        /// <summary>
        /// Construtor
        /// </summary>
        public ucFilterDatas()
            : base()
        {
            // InitializeComponent must come first because InitObjects reads pDia.Location and
            // writes values into the designer controls.
            InitializeComponent();
            InitObjects();
        }


        /// <summary>
        /// Instancia desta classe
        /// </summary>
        public static ucFilterDatas Instance
        {
            // Lazily creates one shared control on first read; the setter can replace it or set it
            // to null so the next read builds a new one.
            get { return GetInstance(); }
            set { _instance = value; }
        }

        private static ucFilterDatas GetInstance()
        {
            if (_instance == null)
                _instance = new ucFilterDatas();

            // The Text is reassigned on every read, not only when the instance is created.
            _instance.Text = QuabeLor.Strings.MioResources.FiltroporDatas;

            return _instance;
        }

        /// <summary>
        /// Opção selecionada pelo utilizador
        /// </summary>
        public FiltroTiposDatas FilterDataIntervalOption
        {
            get { return _filterDataIntervalOption; }
            set { SetFilterDataIntervalOption(value); }
        }

        private void SetFilterDataIntervalOption(FiltroTiposDatas value)
        {
            // Resets limits, values and radio enablement before the option-specific layout. After
            // the first call the value handlers are already wired, so any value that actually
            // changes here fires them and updates DataDe and DataA. _filterDataIntervalOption
            // keeps the previous option until the end of this method, so the getters and caption
            // refreshes in between see the old option.
            InitObjects();

            // The two single-day options show only the day picker and shrink the control to 65
            // pixels high.
            if (value == FiltroTiposDatas.PorHora || value == FiltroTiposDatas.Data)
            {
                gb1.Height = 60;
                this.Height = 65;

                gbOptions.Visible = false;

                pDia.Visible = true;
                pDiaLimite.Visible = false;
                pDiaHoraLimite.Visible = false;
                pMes.Visible = false;
                pSemana.Visible = false;
                pAno.Visible = false;
                pAnoMes.Visible = false;
                pMesAnoFixo.Visible = false;

                rbEntreDatasHoras.Enabled = true;
                rbAno.Enabled = false;
                rbMes.Enabled = false;
                rbDia.Enabled = false;

                // Called directly because no radio button changes here; it sets DataLimitsTipo to
                // Diário and derives the day's boundaries from dtData.
                rbDia_CheckedChanged(null, null);
            }
            else if (value == FiltroTiposDatas.AnoMês)
            {
                // The start becomes the first of the current month at midnight; DataA keeps
                // whatever the InitObjects reset left.
                DataDe = new DateTime(Sige3AppBase.Now.Year, Sige3AppBase.Now.Month, 1, 0, 0, 0);

                gb1.Height = 60;
                this.Height = 65;

                gbOptions.Visible = false;

                pDia.Visible = false;
                pDiaLimite.Visible = false;
                pDiaHoraLimite.Visible = false;
                pMes.Visible = false;
                pSemana.Visible = false;
                pAno.Visible = false;
                pAnoMes.Visible = true;
                pMesAnoFixo.Visible = false;

                rbAno.Enabled = false;
                rbMes.Enabled = false;
                rbDia.Enabled = false;
            }
            else if(value == FiltroTiposDatas.EntreMesesAnoFixo)
            {
                // Stores the current time; the getter strips the time on read, because this option
                // is neither PorHora nor DataIntervalo.
                DataDe = Sige3AppBase.Now;

                gb1.Height = 60;
                this.Height = 65;

                gbOptions.Visible = false;

                pDia.Visible = false;
                pDiaLimite.Visible = false;
                pDiaHoraLimite.Visible = false;
                pMes.Visible = false;
                pSemana.Visible = false;
                pAno.Visible = false;
                pAnoMes.Visible = false;
                pMesAnoFixo.Visible = true;

                rbAno.Enabled = false;
                rbMes.Enabled = false;
                rbDia.Enabled = false;
            }
            else
            {
                // Every remaining option shows the options group box, and the control grows to 170
                // pixels high.
                gb1.Height = 165;
                this.Height = 170;

                gbOptions.Visible = true;

                pDia.Visible = false;
                pAnoMes.Visible = false;
                pMesAnoFixo.Visible = false;

                // Weekly mode disables every radio button, so only the week panel is usable.
                if (value == FiltroTiposDatas.Semanal)
                {
                    pDiaLimite.Visible = false;
                    pDiaHoraLimite.Visible = false;
                    pSemana.Visible = true;

                    rbDia.Enabled = false;
                    rbMes.Enabled = false;
                    rbAno.Enabled = false;
                    rbMesAnoFIxo.Enabled = false;
                    rbEntreDatasHoras.Enabled = false;
                    rbEntreDatas.Enabled = false;

                    // Setting Checked raises CheckedChanged only if the value changes, so the
                    // explicit call below guarantees that DataLimitsTipo and the week boundaries
                    // are set.
                    rbSemana.Checked = true;
                    nudSemanaA.Value = nudSemanaDe.Value;

                    rbSemana_CheckedChanged(null, null);
                }
                else
                {
                    // The other interval options default to the between-dates panel.
                    rbEntreDatas.Checked = true;
                    pDiaLimite.Visible = true;

                    rbEntreDatas_CheckedChanged(null, null);
                    rbEntreDatasHoras.Enabled = true;
                }

                // DataIntervaloSemHora keeps the date-only range and blocks switching to the
                // date-and-time range.
                if (value == FiltroTiposDatas.DataIntervaloSemHora)
                    rbEntreDatasHoras.Enabled = false;
            }

            // Stored only after the layout; the caption is then rebuilt under the new option.
            _filterDataIntervalOption = value;
            UpdateDataLimitsInfo();
        }

        /// <summary>
        /// Starts as Diário; the radio handlers overwrite it. The setter triggers no refresh or
        /// event.
        /// </summary>
        private DataLimitsTipos _dataLimitsTipo = DataLimitsTipos.Diário;

        /// <summary>
        /// Opção selecionada pelo utilizador
        /// </summary>
        public DataLimitsTipos DataLimitsTipo
        {
            get { return _dataLimitsTipo; }
            set { _dataLimitsTipo = value; }
        }

        /// <summary>
        /// Datas a ser utilizadas
        /// </summary>
        public RPTDatePeriod DatePeriod
        {
            // Builds a new object on every read from the normalised getter values.
            get { return new RPTDatePeriod(DataDe, DataA, DataLimitsTipo); }
        }

        /// <summary>
        /// Data inicio do intervalo de datas
        /// </summary>
        public DateTime DataDe
        {
            get { return GetDatede(); }
            set
            {
                // Stores the raw value; normalisation happens only when the value is read, and the
                // event receives the raw value.
                _de = value;
                UpdateDataLimitsInfo();
                this.RaiseDateChanged(_de, DateTimeTypes.From);
            }
        }

        private DateTime GetDatede()
        {
            // Years before 1900 are moved to 1900 with the same month and day, e.g. an unset
            // 0001-01-01 becomes 1900-01-01. The result is written back into _de.
            if (_de.Year < 1900)
                _de = new DateTime(1900, _de.Month, _de.Day, 0, 0, 0);

            // Except for PorHora and DataIntervalo, the time is dropped and written back, e.g.
            // 14:30 becomes 00:00:00.
            if(_filterDataIntervalOption != FiltroTiposDatas.PorHora 
                && _filterDataIntervalOption != FiltroTiposDatas.DataIntervalo)
            {
                _de = new DateTime(_de.Year, _de.Month, _de.Day, 0, 0, 0); 
            }

            return _de;
        }

        /// <summary>
        /// Data fim do intervalo de datas
        /// </summary>
        public DateTime DataA
        {
            get { return GetDataA(); }
            set
            {
                _a = value;
                UpdateDataLimitsInfo();
                this.RaiseDateChanged(_a, DateTimeTypes.To);
            }
        }

        private DateTime GetDataA()
        {
            // An end before the year 2000 is replaced by the current time, so an unset end reads
            // as now.
            if (_a.Year < 2000)
                _a = Sige3AppBase.Now;

            if (_filterDataIntervalOption != FiltroTiposDatas.PorHora
                && _filterDataIntervalOption != FiltroTiposDatas.DataIntervalo)
            {
                // Pins the end to 23:59:59 with zero milliseconds, so the .999 the handlers set is
                // lost in these modes.
                _a = new DateTime(_a.Year, _a.Month, _a.Day, 23, 59, 59);
            }

            return _a;
        }

        /// <summary>
        /// Data inicio do intervalo de datas
        /// </summary>
        public DateTime Data
        {
            // Alias of DataDe for single-date callers.
            get { return this.DataDe; }
        }

        private void InitObjects()
        {
            // All panels share pDia's position, so whichever one is visible appears in the same
            // spot.
            pAno.Location = pDia.Location;
            pMes.Location = pDia.Location;
            pDiaLimite.Location = pDia.Location;
            pSemana.Location = pDia.Location;
            pAnoMes.Location = pDia.Location;
            pDiaHoraLimite.Location = pDia.Location;
            pMesAnoFixo.Location = pDia.Location;

            gb1.Width = 475;
            this.Width = 491;

            // Re-enables the radio buttons that earlier options may have disabled; rbSemana,
            // rbMesAnoFIxo and rbEntreDatasHoras are not touched here.
            rbDia.Enabled = true;
            rbMes.Enabled = true;
            rbAno.Enabled = true;
            rbEntreDatas.Enabled = true;

            // On the first call, InitSemana and InitYears set values before InitEvents wires the
            // handlers, so only the designer-wired handlers (the MAF controls, the date-time
            // pickers and the radio buttons) react then.
            InitSemana();
            InitYears();
            InitEvents();

            // Labels are reloaded from the resource strings on every call.
            lblAnoA.Text = MioResources.A;
            lblAnoDe.Text = MioResources.De;
            lblDataDia.Text = MioResources.Dia;
            lblEntredatasA.Text = MioResources.A;
            lblEntreDatasDe.Text = MioResources.De;
            lblMesA.Text = MioResources.A;
            lblMesDe.Text = MioResources.De;
            lblPanoMesAno.Text = MioResources.Ano;
            lblPAnoMesMes.Text = MioResources.Mes;
            lblpDiaHoraLimiteA.Text = MioResources.A;
            lblPDiaHoraLimiteDe.Text = MioResources.De;
            lblPMesAnoFixoAno.Text = MioResources.Ano;
            lblPmesAnoFIxoMesF.Text = MioResources.MesF;
            lblPMesAnoFixoMesI.Text = MioResources.MesI;
            lblPSemanaA.Text = MioResources.A;
            lblPSemanaSemana.Text = MioResources.Semana;
            gbOptions.Text = MioResources.Opcoes;
            rbAno.Text = MioResources.Ano;
            rbDia.Text = MioResources.Dia;
            rbEntreDatas.Text = MioResources.Entre_datas;
            rbEntreDatasHoras.Text = MioResources.EntreDatasHoras;
            rbMes.Text = MioResources.Mes;
            rbSemana.Text = MioResources.Semana;
            rbMesAnoFIxo.Text = MioResources.PorAnoMes;
        }

        /// <summary>
        /// Guards against subscribing twice, since InitObjects runs on every option change;
        /// otherwise each change would stack another copy of every handler.
        /// </summary>
        private bool _eventsInitialized;

        private void InitEvents()
        {
            if (_eventsInitialized)
                return;
            _eventsInitialized = true;

            this.dtDe.ValueChanged += dtDe_ValueChanged;
            this.dtA.ValueChanged += dtA_ValueChanged;
            this.dtData.ValueChanged += dtData_ValueChanged;
            this.nudAnoDe.ValueChanged += nudAnoDe_ValueChanged;
            this.nudAnoA.ValueChanged += nudAnoA_ValueChanged;
            // The start-year and start-month controls share the end handlers; both clamp the end
            // and then rebuild the range through SetDataMeses.
            this.nudAnoMesDe.ValueChanged += nudAnoMesA_ValueChanged;
            this.nudMesDe.ValueChanged += nudMesA_ValueChanged;
            this.nudAnoMesA.ValueChanged += nudAnoMesA_ValueChanged;
            this.nudMesA.ValueChanged += nudMesA_ValueChanged;
            this.nudSemanaDe.ValueChanged += nudSemanaDe_ValueChanged;
            this.nudSemanaA.ValueChanged += nudSemanaA_ValueChanged;
            this.nudSemanaAnoDe.ValueChanged += nudSemanaAnoDe_ValueChanged;
            this.nudSemanaAnoA.ValueChanged += nudSemanaAnoA_ValueChanged;
            this.nudAnoMesAno.ValueChanged += nudAnoMesAno_ValueChanged;
            this.nudAnoMesMes.ValueChanged += nudAnoMesMes_ValueChanged;
        }

        /// <summary>
        /// Rebuilds the whole month from year and month, e.g. 2024 and 2 give 2024-02-01 00:00:00
        /// to 2024-02-29 23:59:59.999.
        /// </summary>
        private void nudAnoMesMes_ValueChanged(object sender, EventArgs e)
        {
            DataDe = new DateTime((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value, 1, 0, 0, 0);
            DataA = new DateTime((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value,
                GetLastDayFromMonth((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value), 23, 59, 59, 999);
        }

        /// <summary>
        /// Same computation as the month handler, triggered by a change of year.
        /// </summary>
        private void nudAnoMesAno_ValueChanged(object sender, EventArgs e)
        {
            DataDe = new DateTime((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value, 1, 0, 0, 0);
            DataA = new DateTime((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value,
                GetLastDayFromMonth((int)nudAnoMesAno.Value, (int)nudAnoMesMes.Value), 23, 59, 59, 999);
        }

        /// <summary>
        /// In weekly mode the start week follows the end week, giving a single week. Otherwise, an
        /// end week earlier than the start, in the same or an earlier year, is raised to the start.
        /// Each cross-assignment fires the other handler once; this stops because ValueChanged
        /// fires only when the value changes.
        /// </summary>
        private void nudSemanaA_ValueChanged(object sender, EventArgs e)
        {
            if (_filterDataIntervalOption == FiltroTiposDatas.Semanal)
            {
                nudSemanaDe.Value = nudSemanaA.Value;
            }
            else if (nudSemanaA.Value < nudSemanaDe.Value
                && nudSemanaAnoA.Value <= nudSemanaAnoDe.Value)
                nudSemanaA.Value = nudSemanaDe.Value;

            SetSemanas();
        }

        /// <summary>
        /// In weekly mode only the week numbers are synchronised here, not the years.
        /// </summary>
        private void nudSemanaAnoA_ValueChanged(object sender, EventArgs e)
        {
            if (_filterDataIntervalOption == FiltroTiposDatas.Semanal)
            {
                nudSemanaDe.Value = nudSemanaA.Value;
            }
            else if (nudSemanaA.Value < nudSemanaDe.Value
                && nudSemanaAnoA.Value <= nudSemanaAnoDe.Value)
                nudSemanaA.Value = nudSemanaDe.Value;

            SetSemanas();
        }

        /// <summary>
        /// In the non-weekly branch, a start week later than the end week is lowered to the end
        /// when the start year is not earlier than the end year.
        /// </summary>
        private void nudSemanaAnoDe_ValueChanged(object sender, EventArgs e)
        {
            if (_filterDataIntervalOption == FiltroTiposDatas.Semanal)
            {
                nudSemanaA.Value = nudSemanaDe.Value;
            }
            else if (nudSemanaDe.Value > nudSemanaA.Value
                && nudSemanaAnoDe.Value >= nudSemanaAnoA.Value)
                nudSemanaDe.Value = nudSemanaA.Value;

            SetSemanas();
        }

        /// <summary>
        /// Same clamp for a change of start week; in weekly mode the end week copies the start
        /// week.
        /// </summary>
        private void nudSemanaDe_ValueChanged(object sender, EventArgs e)
        {
            if (_filterDataIntervalOption == FiltroTiposDatas.Semanal)
            {
                nudSemanaA.Value = nudSemanaDe.Value;
            }
            else if (nudSemanaDe.Value > nudSemanaA.Value
                && nudSemanaAnoA.Value <= nudSemanaAnoDe.Value)
                nudSemanaDe.Value = nudSemanaA.Value;

            SetSemanas();
        }

        /// <summary>
        /// Both boundaries are recomputed from week and year on every change: the start as a
        /// Sunday, the end as the Saturday of the end week.
        /// </summary>
        private void SetSemanas()
        {
            DataDe = SetSemana(nudSemanaDe.Value, (int)nudSemanaAnoDe.Value, false);
            DataA = SetSemana(nudSemanaA.Value, (int)nudSemanaAnoA.Value, true);
        }

        private void InitSemana()
        {
            // Year limits are set before the values, so the current year is always within range.
            SetNUDYearLimits(nudSemanaAnoDe);
            SetNUDYearLimits(nudSemanaAnoA);

            // The end week starts equal to the start week, so the initial range is one week of the
            // current year.
            nudSemanaDe.Value = GetSemanaActual();
            nudSemanaA.Value = nudSemanaDe.Value;
            nudSemanaAnoDe.Value = Sige3AppBase.Now.Year;
            nudSemanaAnoA.Value = Sige3AppBase.Now.Year;

            SetSemanas();
        }

        /// <summary>
        /// Starts at 1 and moves from 1 January to the year's first Saturday. It then adds 7 days
        /// and counts one more week for as long as MioCompare.Dates(now, aux) returns -1. The
        /// decimal result feeds a NumericUpDown limited to 1..53.
        /// </summary>
        private decimal GetSemanaActual()
        {
            int n = 1;
            DateTime aux = new DateTime(Sige3AppBase.Now.Year, 1, 1);

            for (; aux.DayOfWeek != DayOfWeek.Saturday; aux = aux.AddDays(1)) ;

            for (; MioCompare.Dates(Sige3AppBase.Now, aux) == -1; aux = aux.AddDays(7))
            {
                n++;
            }

            return n;
        }

        /// <summary>
        /// DayOfWeek numbers Sunday as 0, so 4 minus it reaches the Thursday of 1 January's week.
        /// For 2024 (Monday) that is +3, giving 4 January; for 2021 (Friday) it is -1, giving 31
        /// December 2020.
        /// </summary>
        private DateTime SetSemana(decimal value, int ano, bool semanaEnd)
        {
            DateTime start = new DateTime(ano, 1, 1);
            int daysToFirstCorrectDay = 4 - (int)start.DayOfWeek;

            DateTime firstDayWithCorrectDay = start.AddDays(daysToFirstCorrectDay);

            System.Globalization.Calendar cal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            // The current culture's calendar numbers that Thursday's week with the first-four-day
            // rule and Monday as the first day. When this gives week 1, the week number is reduced
            // by one, so week 1 maps to that Thursday itself.
            int weekOfYear = cal.GetWeekOfYear(firstDayWithCorrectDay, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

            int weekNum = (int)value;

            if (weekOfYear == 1)
            {
                weekNum -= 1;
            }

            // Example: 2024 week 10 gives 9 × 7 = 63 days after 4 January, which is Thursday 7
            // March. The start is Sunday 3 March and the end is Saturday 9 March, both at
            // midnight.
            DateTime result = firstDayWithCorrectDay.AddDays(weekNum * 7);

            return !semanaEnd ? result.AddDays(-4) : result.AddDays(2);
        }

        /// <summary>
        /// Year controls range over the current year ±100 and month controls over 1..12, all set to
        /// now. The final SetDataMeses leaves the range at the current calendar month.
        /// </summary>
        private void InitYears()
        {
            SetNUDYearLimits(nudAnoMesAno);
            SetNUDYearLimits(nudAnoDe);
            SetNUDYearLimits(nudAnoA);
            SetNUDYearLimits(nudAnoMesDe);
            SetNUDYearLimits(nudAnoMesA);

            SetNUDMonthLimits(nudAnoMesMes);
            SetNUDMonthLimits(nudMesDe);
            SetNUDMonthLimits(nudMesA);

            SetDTDayLimits(dtDe);
            SetDTDayLimits(dtA);
            SetDTDayLimits(dtData);

            SetMesAnoFixo();
            SetDataMeses();
        }

        private void SetMesAnoFixo()
        {
            // Reads MioApplicationBase.Now, not Sige3AppBase.Now. The designer limits MAFAno to
            // 2000..3000, and each assignment that changes a value fires the designer-wired
            // handlers.
            MAFAno.Value = MioApplicationBase.Now.Year;
            MAFMF.Value = MioApplicationBase.Now.Month;
            MAFMI.Value = MioApplicationBase.Now.Month;
        }

        private void SetDTDayLimits(MioDateTimePicker dtData)
        {
            // The picker accepts 1 January from 100 years before to 100 years after the current
            // year.
            dtData.MinDate = new DateTime(Sige3AppBase.Now.Year - 100, 1, 1);
            dtData.MaxDate = new DateTime(Sige3AppBase.Now.Year + 100, 1, 1);
            dtData.Value = Sige3AppBase.Now;
        }

        private void SetNUDYearLimits(NumericUpDown obj)
        {
            // Maximum is set before Minimum, then the value becomes the current year.
            obj.Maximum = Sige3AppBase.Now.Year + 100;
            obj.Minimum = Sige3AppBase.Now.Year - 100;
            obj.Value = Sige3AppBase.Now.Year;
        }

        private void SetNUDMonthLimits(NumericUpDown obj)
        {
            // Months run from 1 to 12, starting at the current month.
            obj.Maximum = 12;
            obj.Minimum = 1;
            obj.Value = Sige3AppBase.Now.Month;
        }

        private void rbEntreDatas_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = true;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = false;

            // Both range modes report EntreDatas as their limits type.
            DataLimitsTipo = DataLimitsTipos.EntreDatas;

            // Called directly because the pickers did not change; together the two calls recompute
            // both boundaries and keep the end at or after the start.
            dtDe_ValueChanged(null, null);
            dtA_ValueChanged(null, null);

            UpdateDataLimitsInfo();
        }

        private void rbEntreDatasHoras_CheckedChanged(object sender, EventArgs e)
        {
            pDiaHoraLimite.Visible = true;
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            pMesAnoFixo.Visible = false;

            DataLimitsTipo = DataLimitsTipos.EntreDatas;

            // Recomputes both boundaries from the full date-time pickers and reconciles their
            // order.
            dtDeHora_ValueChanged(null, null);
            dtAHora_ValueChanged(null, null);

            UpdateDataLimitsInfo();
        }

        private void rbDia_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = true;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = false;

            DataLimitsTipo = DataLimitsTipos.Diário;
            // Recomputes the single-day boundaries from dtData.
            dtData_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbMes_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = true;
            pSemana.Visible = false;
            pDia.Visible = false;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = false;

            DataLimitsTipo = DataLimitsTipos.Mensal;
            // Also recomputes the start, because SetDataMeses sets both boundaries.
            nudMesA_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbAno_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pAno.Visible = true;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = false;

            DataLimitsTipo = DataLimitsTipos.Anual;
            // The start is computed first, then the end, which is clamped to at least the start
            // year.
            nudAnoDe_ValueChanged(null, null);
            nudAnoA_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbSemana_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = true;
            pDia.Visible = false;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = false;

            DataLimitsTipo = DataLimitsTipos.Semanal;
            // Clamps the weeks, then recomputes both boundaries.
            nudSemanaDe_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void nudAnoA_ValueChanged(object sender, EventArgs e)
        {
            // Raises the end year to the start year; the assignment fires this handler again with
            // equal values.
            if (nudAnoA.Value < nudAnoDe.Value)
                nudAnoA.Value = nudAnoDe.Value;

            // Example: 2023 gives 2023-12-31 23:59:59.999.
            DataA = new DateTime((int)nudAnoA.Value, 12, 31, 23, 59, 59, 999);
        }

        private void nudAnoMesA_ValueChanged(object sender, EventArgs e)
        {
            // Raises the end year to the start year before the range is rebuilt.
            if (nudAnoMesA.Value < nudAnoMesDe.Value)
                nudAnoMesA.Value = nudAnoMesDe.Value;

            SetDataMeses();
        }

        private void nudMesA_ValueChanged(object sender, EventArgs e)
        {
            // Months are clamped only when both years are equal; across different years any month
            // pair is accepted.
            if (nudAnoMesDe.Value == nudAnoMesA.Value && nudMesA.Value < nudMesDe.Value)
                nudMesA.Value = nudMesDe.Value;

            SetDataMeses();
        }

        private void dtData_ValueChanged(object sender, EventArgs e)
        {
            // One whole day: midnight to 23:59:59.999 of the picked date.
            DataDe = new DateTime(dtData.Value.Year, dtData.Value.Month, dtData.Value.Day, 0, 0, 0);
            DataA = new DateTime(dtData.Value.Year, dtData.Value.Month, dtData.Value.Day, 23, 59, 59, 999);
        }

        private void dtDe_ValueChanged(object sender, EventArgs e)
        {
            // The start is taken at midnight. When the comparison holds, the end picker is moved
            // to the start, and its handler then updates DataA.
            DataDe = new DateTime(dtDe.Value.Year, dtDe.Value.Month, dtDe.Value.Day, 0, 0, 0);

            if (MioCompare.Dates(dtDe.Value, dtA.Value) == -1)
                dtA.Value = dtDe.Value;
        }

        private void dtA_ValueChanged(object sender, EventArgs e)
        {
            // The same comparison as the start handler. When it holds, the end picker is
            // overwritten before DataA is computed, and this handler fires again for that
            // assignment.
            if (MioCompare.Dates(dtDe.Value, dtA.Value) == -1)
                dtA.Value = dtDe.Value;

            DataA = new DateTime(dtA.Value.Year, dtA.Value.Month, dtA.Value.Day, 23, 59, 59, 999);
        }

        private void dtDeHora_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the full timestamp. If the end is earlier by any amount, it is moved to the
            // start, which fires the end handler and updates DataA.
            DataDe = dtDeHora.Value;
            if ((dtAHora.Value - dtDeHora.Value).TotalSeconds < 0)
                dtAHora.Value = dtDeHora.Value;
        }

        private void dtAHora_ValueChanged(object sender, EventArgs e)
        {
            // The reverse clamp: an end earlier than the start pulls the start back to it before
            // DataA is set.
            if ((dtAHora.Value - dtDeHora.Value).TotalSeconds < 0)
                dtDeHora.Value = dtAHora.Value;

            DataA = dtAHora.Value;
        }

        private void nudAnoDe_ValueChanged(object sender, EventArgs e)
        {
            // The start is 1 January at midnight. Raising the end year afterwards fires its
            // handler, which sets DataA.
            DataDe = new DateTime((int)nudAnoDe.Value, 1, 1, 0, 0, 0);

            if (nudAnoA.Value < nudAnoDe.Value)
                nudAnoA.Value = nudAnoDe.Value;
        }

        private void SetDataMeses()
        {
            // Example: 2023/11 to 2024/2 gives 2023-11-01 00:00:00 to 2024-02-29 23:59:59.999.
            DataDe = new DateTime((int)nudAnoMesDe.Value, (int)nudMesDe.Value, 1, 0, 0, 0);
            DataA = new DateTime((int)nudAnoMesA.Value, (int)nudMesA.Value, GetLastDayFromMonth(nudAnoMesA.Value, nudMesA.Value), 23, 59, 59, 999);
        }

        private int GetLastDayFromMonth(decimal year, decimal month)
        {
            // Starts on day 28, which exists in every month, and adds a day until the month
            // changes. The brace block after the empty loop then steps back one day, e.g. February
            // 2024: 29, then 1 March, which ends the loop, then back to 29.
            DateTime nDateTime = new DateTime((int)year, (int)month, 28);

            while ((decimal)(nDateTime = nDateTime.Add(new TimeSpan(1, 0, 0, 0))).Month == month) ;
            {
                nDateTime = nDateTime.Subtract(new TimeSpan(1, 0, 0, 0));
                return nDateTime.Day;
            }
        }

        private void UpdateDataLimitsInfo()
        {
            // The single-date options use a fixed caption; the others append both dates. Reading
            // DataDe and DataA here runs the normalising getters, which may rewrite _de and _a.
            if (FilterDataIntervalOption == FiltroTiposDatas.Data
                || FilterDataIntervalOption == FiltroTiposDatas.AnoMês)
                gb1.Text = MioResources.FiltroporData;
            else
                gb1.Text = (MioResources.FiltroporDatas + " " + MioResources.De + " " + MioConv.DateToStr(DataDe, "")
                    + " " + MioResources.A + " " + MioConv.DateToStr(DataA, ""));

            // The caption is flagged DoNotTranslate once it has been built from resource strings
            // and dates.
            gb1.DoNotTranslate = true;
        }
        private void rbMesAnoFIxo_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            pDiaHoraLimite.Visible = false;
            pMesAnoFixo.Visible = true;

            // The start handler runs before the end handler, so both boundaries reflect the
            // fixed-year month pair.
            DataLimitsTipo = DataLimitsTipos.MesAnoFixo;
            mioNumericUpDown3_ValueChanged(null, null);
            mioNumericUpDown1_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void mioNumericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            // A year change keeps the months already held in DataDe and DataA. The end is the
            // first of the following month minus one second, e.g. 2024 with month 2 gives
            // 2024-02-29 23:59:59.
            DataDe = new DateTime((int)MAFAno.Value, DataDe.Month, 1);
            DataA = new DateTime((int)MAFAno.Value, DataA.Month, 1).AddMonths(1).AddSeconds(-1);
        }

        private void mioNumericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            // The start is the first day of the start month. An end month earlier than it is
            // raised, which fires the end handler and recomputes DataA.
            DataDe = new DateTime((int)MAFAno.Value, (int)MAFMI.Value, 1);

            if (MAFMF.Value < MAFMI.Value)
                MAFMF.Value = MAFMI.Value;
        }

        private void mioNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The end is computed before the clamp; if the clamp lowers the start month, that
            // control's handler recomputes DataDe.
            DataA = new DateTime((int)MAFAno.Value, (int)MAFMF.Value, 1).AddMonths(1).AddSeconds(-1);

            if (MAFMF.Value < MAFMI.Value)
                MAFMI.Value = MAFMF.Value;
        }
    }
}
