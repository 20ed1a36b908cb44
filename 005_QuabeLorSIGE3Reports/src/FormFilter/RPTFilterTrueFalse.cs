/*
 * True/false report filter that works through the shared ucFilterTrueFalse.Instance control. The
 * static Option string is pushed into the control by GetFilter and then cleared, so it applies to
 * one build only. GetFilter also subscribes to the control's change event, and each change is
 * raised again as this filter's OnTrueFalseChanged. The value passed on comes from the control's
 * Valor at that moment. Instance returns the most recently constructed filter.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterTrueFalse : RPTFilterBase
    {
		#region EVENTS
		/// <summary>
		/// Quando o CheckBox muda 
		/// </summary>
        public event Events._OnRPTFilterTrueFalseChanged OnTrueFalseChanged;

		private void RaiseTrueFalseChanged(bool Value)
		{
			// Checked first because the event has no subscribers until a caller attaches one.
			if (OnTrueFalseChanged != null)
				OnTrueFalseChanged(Value);
		}
		#endregion

        // RPTFilterTrueFalse
        public RPTFilterTrueFalse()
        {

            // Initialize
            Title = "";

            // Singleton
            _instance = this;
        }
        #region PROPRIEDADES

        /// <summary>
        /// Static, so it is shared by every instance and can be set before Instance is first used.
        /// </summary>
        private static string _option = "";
        /// <summary>
        /// Opção do Check do Filtro
        /// </summary>
        public static string Option
        {

            get { return _option; }
            set { _option = value; }
        }

		#region SINGLETON

		private static RPTFilterTrueFalse _instance;

		/// <summary>
		/// Instancia da Classe RPTFilterTrueFalse
		/// </summary>
		public static RPTFilterTrueFalse Instance
		{
			get { return GetInstance(); }
		}

        private static RPTFilterTrueFalse GetInstance()
        {
            // The constructor stores itself in _instance, so the result of new is not kept here.
            if (_instance == null)
                new RPTFilterTrueFalse();

            return _instance;

		}

        #endregion

        #region UserControl
        public ucFilterTrueFalse UCTrueFalse
        {
            get { return ucFilterTrueFalse.Instance; }
        }
		#endregion

		// Valor
		public bool valor
		{
			// Read live from the shared control on each access.
			get { return ucFilterTrueFalse.Instance.Valor; }
		}
		#endregion 
		
		// GetFilter
		internal System.Windows.Forms.Control GetFilter()
        {
			// The handler is attached on each call to GetFilter.
			UCTrueFalse.OnTrueFalseChanged += new Events._OnRPTFilterTrueFalseChanged(UCTrueFalse_OnTrueFalseChanged);
            UCTrueFalse.FilterTrueFalseOptions = Option;
            System.Windows.Forms.Control c = UCTrueFalse;
            // Cleared after use, so the next build without a new Option passes an empty string.
            _option = "";
            return UCTrueFalse;
		
        }
	
	
		private void UCTrueFalse_OnTrueFalseChanged(bool Valor)
		{
			// Raises this filter's event with the control's current Valor, read through the valor
			// property, not with the argument received.
			RaiseTrueFalseChanged(valor);
		}
    }
}
