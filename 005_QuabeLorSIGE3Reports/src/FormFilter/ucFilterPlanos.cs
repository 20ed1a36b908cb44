/*
 * Lets the user filter the plan of accounts by a code range taken from the inherited from/to
 * boxes. On each read, it loads every plan and keeps those whose code falls inside the range.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Planos;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class ucFilterPlanos : ucFilterFromTo
    {
        public ucFilterPlanos()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Sets Text to the plan-filter caption.
        /// </summary>
        private void Init()
        {
            Text = QuabeLor.Strings.MioResources.FiltroporPlanodeContas;
        }
        public PlanoList PlanoList { get { return GetPlanoList(); } }
        private PlanoList GetPlanoList()
        {
            // Each read runs a fresh SelectAll, so results reflect the current database and the
            // current box contents.
            PlanoList full = new PlanoList(Sige3AppBase.Database);
            PlanoList planoList = new PlanoList(full.Database);
            full.SelectAll();
            for (int i = 0; i < full.Count; i++)
            {
                // Both bounds are inclusive: a code equal to From or To is kept.
                if (full[i].Codigo.CompareTo(From) >= 0 && full[i].Codigo.CompareTo(To) <= 0)
                    planoList.Add(full[i]);
            }
            return planoList;
        }
    }
}
