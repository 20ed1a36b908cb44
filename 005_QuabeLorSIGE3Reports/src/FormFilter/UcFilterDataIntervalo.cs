/*
 * Lets a report filter pick a date range in one of several modes (single day, between dates,
 * between dates with times, week, month, year), each on its own panel stacked at the same spot.
 * Every mode handler reads its pickers or spinners, clamps the end side against the start side,
 * and writes DataDe and DataA. Those setters store the bound, refresh the group box caption and
 * raise OnDateChanged with From or To. Setting FilterDataIntervalOption resets all inputs to the
 * current date and then picks the layout and mode. DatePeriod packages the current bounds with the
 * kind of period.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class ucFilterDataIntervalo : UserControl
    {
        #region fields
        /// <summary>
        /// Backing delegate for OnDateChanged; null until a subscriber is added.
        /// </summary>
        private Events._OnRPTFilterDateChanged _onDateChanged;
        /// <summary>
        /// Set only at the very end of SetFilterDataIntervalOption; until then it holds the enum
        /// default.
        /// </summary>
        private RPTFilterDataIntervalo.FilterDataIntervalOptions _filterDataIntervalOption;
        /// <summary>
        /// Raw bounds. A year before 2000, including the unset default, is replaced by the current
        /// app time when read through DataDe or DataA.
        /// </summary>
        private DateTime _de;
        private DateTime _a;
        /// <summary>
        /// Period kind shown in the caption and passed to DatePeriod; each radio handler overwrites
        /// it, and both between-dates modes use EntreDatas.
        /// </summary>
        private DataLimitsTipos _dataLimitsTipo = DataLimitsTipos.Diário;

        #endregion
        #region events
        /// <summary>
        /// Subscribers receive each new bound, tagged From for the start and To for the end.
        /// </summary>
        public event Events._OnRPTFilterDateChanged OnDateChanged
        {
            add { _onDateChanged += value; }
            remove { _onDateChanged -= value; }
        }

        /// <summary>
        /// Called from the DataDe and DataA setters on every assignment, even when the value has
        /// not changed.
        /// </summary>
        private void RaiseDateChanged(DateTime value, DateTimeTypes type)
        {
            if (_onDateChanged != null)
                _onDateChanged(value, type);
        }
        #endregion


        #region singleton
        /// <summary>
        /// Shared instance behind Instance; the public constructor still allows separate instances,
        /// and the setter can replace or clear it.
        /// </summary>
        private static ucFilterDataIntervalo _instance;

        public ucFilterDataIntervalo()
        {
            // InitObjects sets the pickers and spinners before InitEvents attaches their handlers,
            // so those first assignments compute no bounds; only handlers wired in
            // InitializeComponent, such as the week-year spinners, react during InitSemana.
            InitializeComponent();
            InitObjects();
            InitEvents();
        }

        public static ucFilterDataIntervalo Instance
        {
            get { return GetInstance(); }
            set { _instance = value; }
        }

        /// <summary>
        /// Creates the instance on first use; the Text is reassigned on every access, not only at
        /// creation.
        /// </summary>
        private static ucFilterDataIntervalo GetInstance()
        {
            if (_instance == null)
                _instance = new ucFilterDataIntervalo();

            _instance.Text = MioResources.FiltroporDatas;
            return _instance;
        }
        #endregion

        #region properties
        public RPTFilterDataIntervalo.FilterDataIntervalOptions FilterDataIntervalOption
        {
            get { return _filterDataIntervalOption; }
            set { SetFilterDataIntervalOption(value); }
        }

        /// <summary>
        /// InitObjects runs first, re-enabling every radio and resetting year, month, date and week
        /// inputs to now; handlers are wired by then, so these resets already recompute bounds.
        /// Handlers triggered inside the branches still see the previous option.
        /// </summary>
        private void SetFilterDataIntervalOption(RPTFilterDataIntervalo.FilterDataIntervalOptions value)
        {
            InitObjects();
            if (value != RPTFilterDataIntervalo.FilterDataIntervalOptions.Data)
            {
                // Any option other than Data shows the mode radios in a taller control.
                gb1.Height = 165;
                Height = 170;
                gbOptions.Visible = true;
                pDia.Visible = false;
                // Week-only mode disables every radio except rbSemana. Checking it runs
                // nudSemanaDe_ValueChanged while the old option is still stored, so the start week
                // and year are copied to the end explicitly afterwards.
                if (value == RPTFilterDataIntervalo.FilterDataIntervalOptions.DataIntervaloSemana)
                {
                    pDiaLimite.Visible = false;
                    pDiaHoraLimite.Visible = false;
                    pSemana.Visible = true;
                    rbDia.Enabled = false;
                    rbMes.Enabled = false;
                    rbAno.Enabled = false;
                    rbEntreDatas.Enabled = false;
                    rbEntreDatasHoras.Enabled = false;
                    rbSemana.Checked = true;
                    nudSemanaA.Value = nudSemanaDe.Value;
                    nudSemanaAnoA.Value = nudSemanaAnoDe.Value;
                }
                else
                {
                    pDiaHoraLimite.Visible = false;
                    rbEntreDatas.Checked = true;
                    // Assigning Checked = true to a button that is already checked raises no
                    // CheckedChanged, so the panel is shown and the dates taken from its pickers here.
                    rbEntreDatas_CheckedChanged(null, null);
                }
            }
            else
            {
                // Data mode shrinks the control to a single date row and hides the mode radios.
                gb1.Height = 60;
                Height = 65;
                pDia.Top = 20;
                gbOptions.Visible = false;
                pDia.Visible = true;
                pDiaLimite.Visible = false;
                pMes.Visible = false;
                pSemana.Visible = false;
                pAno.Visible = false;
                pDiaHoraLimite.Visible = false;
                rbAno.Enabled = false;
                rbMes.Enabled = false;
                rbDia.Enabled = false;
                // The dates were left at the current week by InitSemana; the date shown is taken here.
                dtData_ValueChanged(null, null);
            }
            _filterDataIntervalOption = value;
            // Runs again now that the option is stored, because caption updates inside the
            // branches used the previous option.
            UpdateDataLimitsInfo();


        }

        public DataLimitsTipos DataLimitsTipo
        {
            get { return _dataLimitsTipo; }
            set { _dataLimitsTipo = value; }
        }

        /// <summary>
        /// Built fresh on each read, so reading it can also apply the pre-2000 substitution to
        /// either bound.
        /// </summary>
        public RPTDatePeriod DatePeriod 
        { 
            get 
            { 
                return new RPTDatePeriod(DataDe, DataA, DataLimitsTipo); 
            } 
        } 
        
        public DateTime DataDe
        {
            get { return GetDatede(); }
            set
            {
                // Every assignment refreshes the caption and raises From, with no comparison to
                // the old value.
                _de = value;
                UpdateDataLimitsInfo();
                RaiseDateChanged(_de, DateTimeTypes.From);
            }
        }

        /// <summary>
        /// Reading substitutes the current app time for an unset or pre-2000 start and keeps it in
        /// _de, without raising OnDateChanged.
        /// </summary>
        DateTime GetDatede()
        {
            if (_de.Year < 2000)
                _de = Sige3AppBase.Now;

            return _de;
        }
        public DateTime DataA
        {
            get { return GetDataA(); }
            set
            {
                _a = value;
                UpdateDataLimitsInfo();
                RaiseDateChanged(_a, DateTimeTypes.To);
            }
        }
        /// <summary>
        /// Same substitution as GetDatede, applied to the end bound.
        /// </summary>
        DateTime GetDataA()
        {
            if (_a.Year < 2000)
                _a = Sige3AppBase.Now;

            return _a;
        }
        /// <summary>
        /// Same value as DataDe; in Data mode that is midnight of the chosen day.
        /// </summary>
        public DateTime Data
        {
            get { return DataDe; }
        }

        #endregion

        #region init
        

        /// <summary>
        /// Stacks every mode panel at pDia's location, so visibility alone decides which one shows.
        /// Runs from the constructor and again each time FilterDataIntervalOption is set.
        /// </summary>
        private void InitObjects()
        {
            pAno.Location = pDia.Location;
            pMes.Location = pDia.Location;
            pDiaLimite.Location = pDia.Location;
            pDiaHoraLimite.Location = pDia.Location;
            pSemana.Location = pDia.Location;
            gb1.Width = 475;
            Width = 490;
            rbDia.Enabled = true;
            rbMes.Enabled = true;
            rbAno.Enabled = true;
            rbEntreDatas.Enabled = true;
            rbEntreDatasHoras.Enabled = true;
            InitYears();
            InitSemana();
        }

        /// <summary>
        /// Both start-side year and month spinners are routed to the end-side handlers, which clamp
        /// the end and recompute both bounds through SetDataMeses. The week-year spinners are wired
        /// in InitializeComponent instead.
        /// </summary>
        private void InitEvents()
        {
            dtDe.ValueChanged += dtDe_ValueChanged;
            dtA.ValueChanged += dtA_ValueChanged;
            dtData.ValueChanged += dtData_ValueChanged;
            dtDeHora.ValueChanged += dtDeHora_ValueChanged;
            dtAHora.ValueChanged += dtAHora_ValueChanged;
            nudAnoDe.ValueChanged += nudAnoDe_ValueChanged;
            nudAnoA.ValueChanged += nudAnoA_ValueChanged;
            nudAnoMesDe.ValueChanged += nudAnoMesA_ValueChanged;
            nudMesDe.ValueChanged += nudMesA_ValueChanged;
            
            nudAnoMesA.ValueChanged += nudAnoMesA_ValueChanged;
            nudMesA.ValueChanged += nudMesA_ValueChanged;

            nudSemanaDe.ValueChanged += nudSemanaDe_ValueChanged;
            nudSemanaA.ValueChanged += nudSemanaA_ValueChanged;
        }

        void nudSemanaA_ValueChanged(object sender, EventArgs e)
        {
            SetSemanas();
        }

        /// <summary>
        /// In week-only mode the end week follows the start week; otherwise a start week past the
        /// end week is pulled back to it. Each changed spinner value raises its own ValueChanged,
        /// so SetSemanas can run more than once per edit.
        /// </summary>
        void nudSemanaDe_ValueChanged(object sender, EventArgs e)
        {
            if (_filterDataIntervalOption == RPTFilterDataIntervalo.FilterDataIntervalOptions.DataIntervaloSemana)
                nudSemanaA.Value = nudSemanaDe.Value;
            else
                if (nudSemanaDe.Value > nudSemanaA.Value)
                    nudSemanaDe.Value = nudSemanaA.Value;

            SetSemanas();

        }

        /// <summary>
        /// The start bound comes from MioConv.GetDate with true and the end bound with false, each
        /// fed its week and year spinners. Designer ranges are weeks 1 to 53 and years 2000 to
        /// 9000.
        /// </summary>
        private void SetSemanas()
        {
            DataDe = MioConv.GetDate((int)nudSemanaDe.Value, (int)nudSemanaAnoDe.Value, true);
            DataA = MioConv.GetDate((int)nudSemanaA.Value, (int)nudSemanaAnoA.Value, false);
        }

        /// <summary>
        /// The week comes from Sige3AppBase.Now and the week years from DateTime.Now; SetSemanas
        /// then sets both bounds from these spinners.
        /// </summary>
        private void InitSemana()
        {
            nudSemanaDe.Value = GetSemanaActual();
            nudSemanaA.Value = nudSemanaDe.Value;
            nudSemanaAnoA.Value = DateTime.Now.Year;
            nudSemanaAnoDe.Value = DateTime.Now.Year;
            SetSemanas();
        }

        private decimal GetSemanaActual()
        {
            return MioConv.GetWeekNumber(Sige3AppBase.Now);
        }

        private DateTime SetSemana(decimal value, bool semanaEnd)
        {
            DateTime seed;
            if (semanaEnd)
                seed = new DateTime(Sige3AppBase.Now.Year, 1, 1, 23, 59, 59, 999);
            else
                seed = new DateTime(Sige3AppBase.Now.Year, 1, 1);
            int currentSemana = 1;
            if (value == 1)
            {
                if (semanaEnd)
                    while (seed.DayOfWeek != DayOfWeek.Saturday)
                        seed = seed.AddDays(1);
                return seed;
            }
            else
            {
                while (seed.DayOfWeek != DayOfWeek.Sunday)
                    seed = seed.AddDays(-1);

                while (currentSemana < value)
                {
                    currentSemana++;
                    seed = seed.AddDays(7);
                }
                if (semanaEnd)
                {
                    seed = seed.AddDays(6);
                    while (seed.Year > Sige3AppBase.Now.Year)
                        seed = seed.AddDays(-1);


                    return seed;
                }
                else
                    return seed;
            }
            


                
            
        }

        /// <summary>
        /// Resets the year, month and date inputs to the current date, each within a range of 100
        /// years either side.
        /// </summary>
        private void InitYears()
        {
            SetNUDYearLimits(nudAnoDe);
            SetNUDYearLimits(nudAnoA);
            SetNUDYearLimits(nudAnoMesDe);
            SetNUDYearLimits(nudAnoMesA);
            SetNUDMonthLimits(nudMesDe);
            SetNUDMonthLimits(nudMesA);
            SetDTDayLimits(dtDe);
            SetDTDayLimits(dtA);
            SetDTDayLimits(dtData);

        }

        /// <summary>
        /// With current year Y, the picker allows 1 January of Y−100 up to 1 January of Y+100 and
        /// starts at now.
        /// </summary>
        private void SetDTDayLimits(MioDateTimePicker dtData)
        {
            dtData.MinDate = new DateTime(Sige3AppBase.Now.Year - 100, 1, 1);
            dtData.MaxDate = new DateTime(Sige3AppBase.Now.Year + 100, 1, 1);
            dtData.Value = Sige3AppBase.Now;
        }

        /// <summary>
        /// Year spinners allow Y−100 to Y+100 and start at Y.
        /// </summary>
        private void SetNUDYearLimits(NumericUpDown obj)
        {
            obj.Maximum = Sige3AppBase.Now.Year + 100;
            obj.Minimum = Sige3AppBase.Now.Year - 100;
            obj.Value = Sige3AppBase.Now.Year;
        }

        private void SetNUDMonthLimits(NumericUpDown obj)
        {
            obj.Maximum = 12;
            obj.Minimum = 1;
            obj.Value = Sige3AppBase.Now.Month;
        }

        #endregion
        #region events
        /// <summary>
        /// The radio handlers ignore sender, so each runs whenever its button's Checked changes
        /// either way. Each shows its own panel, sets the period kind and replays its input
        /// handlers to recompute both bounds.
        /// </summary>
        private void rbEntreDatas_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = true;
            pDiaHoraLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            DataLimitsTipo = DataLimitsTipos.EntreDatas;
            dtDe_ValueChanged(null, null);
            dtA_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }
        /// <summary>
        /// Same period kind as plain between-dates, but the bounds keep the pickers' time of day
        /// instead of widening to whole days.
        /// </summary>
        private void rbEntreDatasHoras_CheckedChanged(object sender, EventArgs e)
        {
            pDiaHoraLimite.Visible = true;
            pDiaLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            DataLimitsTipo = DataLimitsTipos.EntreDatas;
            dtDeHora_ValueChanged(null, null);
            dtAHora_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbDia_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pDiaHoraLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = true;
            DataLimitsTipo = DataLimitsTipos.Diário;
            // Uses the whole day selected in dtData.
            dtData_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbMes_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pDiaHoraLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = true;
            pSemana.Visible = false;
            pDia.Visible = false;
            DataLimitsTipo = DataLimitsTipos.Mensal;
            nudMesA_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        private void rbAno_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pDiaHoraLimite.Visible = false;
            pAno.Visible = true;
            pMes.Visible = false;
            pSemana.Visible = false;
            pDia.Visible = false;
            DataLimitsTipo = DataLimitsTipos.Anual;
            nudAnoDe_ValueChanged(null, null);
            nudAnoA_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        /// <summary>
        /// Replaying the start-week handler also mirrors or clamps the end week before the bounds
        /// are set.
        /// </summary>
        private void rbSemana_CheckedChanged(object sender, EventArgs e)
        {
            pDiaLimite.Visible = false;
            pDiaHoraLimite.Visible = false;
            pAno.Visible = false;
            pMes.Visible = false;
            pSemana.Visible = true;
            pDia.Visible = false;
            DataLimitsTipo = DataLimitsTipos.Semanal;
            nudSemanaDe_ValueChanged(null, null);
            UpdateDataLimitsInfo();
        }

        /// <summary>
        /// When MioCompare.Dates returns -1 for (start, end), the end picker is moved back to the
        /// start, and that change re-enters this handler. The stored end is widened to 23:59:59.999
        /// of its day.
        /// </summary>
        private void dtA_ValueChanged(object sender, EventArgs e)
        {
            if (MioCompare.Dates(dtDe.Value, dtA.Value) == -1)
                dtA.Value = dtDe.Value;

            DataA = new DateTime(dtA.Value.Year, dtA.Value.Month, dtA.Value.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Keeps the end year at or above the start year, then ends the range at 23:59:59.999 on 31
        /// December.
        /// </summary>
        private void nudAnoA_ValueChanged(object sender, EventArgs e)
        {
            if (nudAnoA.Value < nudAnoDe.Value)
                nudAnoA.Value = nudAnoDe.Value;

            DataA = new DateTime((int)nudAnoA.Value, 12, 31, 23, 59, 59, 999);
        }

        private void nudAnoMesA_ValueChanged(object sender, EventArgs e)
        {
            if (nudAnoMesA.Value < nudAnoMesDe.Value)
                nudAnoMesA.Value = nudAnoMesDe.Value;

            SetDataMeses();
        }

        /// <summary>
        /// Months are compared only when both years match: Y/11 to (Y+1)/3 is kept, while Y/11 to
        /// Y/3 moves the end month up to 11.
        /// </summary>
        private void nudMesA_ValueChanged(object sender, EventArgs e)
        {
            if (nudAnoMesDe.Value == nudAnoMesA.Value)
                if (nudMesA.Value < nudMesDe.Value)
                    nudMesA.Value = nudMesDe.Value;

            SetDataMeses();

        }

        /// <summary>
        /// Day mode spans midnight to 23:59:59.999 of the picked day, raising From then To.
        /// </summary>
        private void dtData_ValueChanged(object sender, EventArgs e)
        {
            DataDe = new DateTime(dtData.Value.Year, dtData.Value.Month, dtData.Value.Day, 0, 0, 0);
            DataA = new DateTime(dtData.Value.Year, dtData.Value.Month, dtData.Value.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Sets the start first, then may pull the end picker, whose handler sets DataA and raises
        /// To.
        /// </summary>
        private void dtDe_ValueChanged(object sender, EventArgs e)
        {
            DataDe = new DateTime(dtDe.Value.Year, dtDe.Value.Month, dtDe.Value.Day, 0, 0, 0);
            if (MioCompare.Dates(dtDe.Value, dtA.Value) == -1)
                dtA.Value = dtDe.Value;
        }

        /// <summary>
        /// Start and end are compared by signed seconds: a start later than the end pushes the end
        /// up to it, while dtAHora_ValueChanged pulls the start down instead.
        /// </summary>
        private void dtDeHora_ValueChanged(object sender, EventArgs e)
        {
            DataDe = dtDeHora.Value;
            if ((dtAHora.Value - dtDeHora.Value).TotalSeconds < 0)
                dtAHora.Value = dtDeHora.Value;
        }

        private void dtAHora_ValueChanged(object sender, EventArgs e)
        {
            if ((dtAHora.Value - dtDeHora.Value).TotalSeconds < 0)
                dtDeHora.Value = dtAHora.Value;

            DataA = dtAHora.Value;

        }

        /// <summary>
        /// Whole-year start at 1 January midnight. Raising the end year to match fires
        /// nudAnoA_ValueChanged, which sets DataA; otherwise DataA is left as it was.
        /// </summary>
        private void nudAnoDe_ValueChanged(object sender, EventArgs e)
        {
            DataDe = new DateTime((int)nudAnoDe.Value, 1, 1);
            if (nudAnoA.Value < nudAnoDe.Value)
                nudAnoA.Value = nudAnoDe.Value;

        }

        /// <summary>
        /// Start is the first of the start month at midnight; end is the last day of the end month
        /// at 23:59:59.999.
        /// </summary>
        private void SetDataMeses()
        {
            DataDe = new DateTime((int)nudAnoMesDe.Value, (int)nudMesDe.Value, 1);
            DataA = new DateTime((int)nudAnoMesA.Value, (int)nudMesA.Value, GetLastDayFromMonth(nudAnoMesA.Value, nudMesA.Value), 23, 59, 59, 999);
        }

        /// <summary>
        /// Steps forward one day from the 28th until the month changes, then steps back one. For
        /// February in a leap year: 28, 29 (still February), 1 March stops, minus one gives 29; for
        /// April: 28, 29, 30, 1 May, giving 30.
        /// </summary>
        private int GetLastDayFromMonth(decimal year, decimal month)
        {
            var lastDayOfMonth = new DateTime((int)year, (int)month, 28);
            do
            {
                lastDayOfMonth = lastDayOfMonth.Add(new TimeSpan(1, 0, 0, 0));
            }
            while (lastDayOfMonth.Month == month);
            lastDayOfMonth = lastDayOfMonth.Subtract(new TimeSpan(1, 0, 0, 0));
            return lastDayOfMonth.Day;
        }

        /// <summary>
        /// Ranged options show both bounds and the period kind, while Data shows a fixed label. The
        /// bounds are read through their getters, so unset ones display as the current time.
        /// </summary>
        private void UpdateDataLimitsInfo()
        {
            if (FilterDataIntervalOption != RPTFilterDataIntervalo.FilterDataIntervalOptions.Data)
                gb1.Text = MioResources.FiltroporDatas + ": " + MioResources.De + " " + MioConv.DateToStr(DataDe) + " " + MioResources.A + " " + MioConv.DateToStr(DataA) + " (" + DataLimitsTipo.ToString() + ")";
            else
                gb1.Text = MioResources.FiltroporData;


            gb1.DoNotTranslate = true;

        }



        private void mioLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Either week-year spinner recomputes both bounds from all four week spinners as they
        /// currently stand.
        /// </summary>
        private void nudSemanaAnoDe_ValueChanged(object sender, EventArgs e)
        {
            SetSemanas();
        }

        private void nudSemanaAnoA_ValueChanged(object sender, EventArgs e)
        {
            SetSemanas();
        }

        #endregion
    }
}
