/*
 * Adapts the shared date control, ucFilterDataIntervalo.Instance, to the report filter model. De,
 * Ate and DatePeriod are read straight from that control, and its OnDateChanged is relayed through
 * this class's own event. GetFilter configures the control with the pending display option and
 * returns it, so every filter of this type shows the same control.
 */
using System;
using QuabeLor.SIGE3.Reports.FormFilter;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports
{
    public class RPTFilterDataIntervalo : RPTFilterBase
    {
        #region Propriedades
        
            /// <summary>
            /// Applies to the next GetFilter call only; that call resets it to DataIntervalo.
            /// </summary>
            private FilterDataIntervalOptions _option = FilterDataIntervalOptions.DataIntervalo;
        #endregion
        
        #region Construtores
            private static RPTFilterDataIntervalo _instance;
        #endregion

            public event FormFilter.Events._OnRPTFilterDateChanged OnDateChanged;
            /// <summary>
            /// Raises OnDateChanged only when a handler is subscribed.
            /// </summary>
            private void RaiseDateChanged(DateTime value, DateTimeTypes type)
            {
                if (OnDateChanged != null)
                    OnDateChanged(value, type);
            }


        public RPTFilterDataIntervalo()
        {
            Title = CalteviaResources.FiltroporDatas;
            _instance = this;
            // Each construction adds another handler to the shared control's event.
            UCDataIntervalo.OnDateChanged += new FormFilter.Events._OnRPTFilterDateChanged(UCDataIntervalo_OnDateChanged);
        }

        public FilterDataIntervalOptions Option 
        {
            get { return _option; }
            set { _option = value; }
        }

        public static RPTFilterDataIntervalo Instance
        {
            get { return RPTFilterDataIntervalo.GetInstance(); }
        }

        private static RPTFilterDataIntervalo GetInstance()
        {
            if(_instance == null)
                _instance = new RPTFilterDataIntervalo();

            return _instance;
        }

        public ucFilterDataIntervalo UCDataIntervalo
        {
            get { return ucFilterDataIntervalo.Instance; }
        }
        
        public RPTDatePeriod DatePeriod
        {
            get { return ucFilterDataIntervalo.Instance.DatePeriod; }
        }

        public DateTime De
        {
            get { return ucFilterDataIntervalo.Instance.DataDe; }
        }

        /// <summary>
        /// Same value as De, for reports that need a single date.
        /// </summary>
        public DateTime Data
        {
            get { return De; }
        }

        public DateTime Ate
        {
            get { return ucFilterDataIntervalo.Instance.DataA; }
        }

        internal new Control GetFilter()
        {
            UCDataIntervalo.FilterDataIntervalOption = _option;

            // Because of this reset, a report that wants another option must set Option again
            // before each GetFilter call.
            _option = FilterDataIntervalOptions.DataIntervalo;

            return UCDataIntervalo;
        }

        void UCDataIntervalo_OnDateChanged(DateTime value, DateTimeTypes type)
        {
            RaiseDateChanged(value, type);
        }

        public enum FilterDataIntervalOptions
        {
            DataIntervalo,
            DataIntervaloSemana,
            Data,
        }
    }

}
