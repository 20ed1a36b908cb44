/*
 * Wraps one ucFilterPlanos control, created in the constructor and kept for the life of the
 * instance. The selected plans are read straight from that control's PlanoList, and the filter
 * counts as filled whenever that list is not empty. Instance returns the most recently constructed
 * filter. GetFilter hands back the same control on every call instead of a new one, so selections
 * made earlier stay in place for the same instance.
 */
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Business.Planos;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterPlanos : RPTFilterBase
    {
        #region PRIVATE VARS

        ucFilterPlanos _ucFilterPlanos;

        #endregion


        // RPTFilterPlanos
        public RPTFilterPlanos()
        {
            #region CONTROLS

            // Created here rather than in GetFilter so that PlanoList and IsFilled work before the
            // filter is shown.
            _ucFilterPlanos = new ucFilterPlanos();

            #endregion

            // Initialize
            Title = Strings.MioResources.FiltroporPlanodeContas;

            // Singleton
            _instance = this;
        }

        #region SINGLETON

        private static RPTFilterPlanos _instance;

        /// <summary>
        /// Instancia da Classe RPTFilterPlanos 
        /// </summary>
        public static RPTFilterPlanos Instance
        {
            get { return GetInstance(); }
        }

        private static RPTFilterPlanos GetInstance()
        {
            if (_instance == null)
                new RPTFilterPlanos();

            return _instance;
        }

        #endregion

        #region PROPRIEDADES


        /// <summary>
        /// Lista de Planos
        /// </summary>
        public PlanoList PlanoList
        {
            get { return _ucFilterPlanos.PlanoList; }
        }

        /// <summary>
        /// Existe Filtro
        /// </summary>
        public override bool IsFilled
        {
            // For example, with two plans chosen in the control, Count is 2 and the filter is
            // filled; with none it is not.
            get { return PlanoList.Count > 0; }
        }


        #endregion

        // GetFilter
        internal System.Windows.Forms.Control GetFilter()
        {
            System.Windows.Forms.Control c = _ucFilterPlanos;
           
            // Always the control created in the constructor, not a fresh one.
            return _ucFilterPlanos;
        }
    }
}
