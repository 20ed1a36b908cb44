/*
 * Abstract base that every report derives from. On top of the database handle from OBJBase it
 * carries the report's group, name and number, its filter settings, line and progress counters,
 * and an options value. Subclasses implement InitRPTFilters, Print and ReportIsNull. They call
 * RaiseReportNoData to get a DialogResult from the host, and RaiseReportProgress to push an index
 * and a total to OnReportProgress subscribers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using QuabeLor.Regional;
using QuabeLor.Print;

using DialogResult = System.Windows.Forms.DialogResult;
using QuabeLor.SIGE3.Reports.FormFilter.Events;

namespace QuabeLor.SIGE3.Reports
{
    public abstract class RPTBase : OBJBase
    {
        #region Events

        public event _EventReportNoData EventReportNoData;

        /// <summary>
        /// Processes pending window messages before asking subscribers for an answer. With no
        /// subscriber the answer is Cancel; with several, delegate invocation returns the last
        /// handler's result.
        /// </summary>
        protected DialogResult RaiseReportNoData()
        {
            Application.DoEvents();
            if (EventReportNoData != null)
                return EventReportNoData();
            else
                return System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion
        #region Virtual methods

        public abstract void InitRPTFilters();
        public abstract void Print(ReportSettings printerSettings, List<int> lista);
        protected abstract bool ReportIsNull();

        #endregion

        #region Variables

        #region Public Enumerators

        /// <summary>
        /// The values are explicit and not contiguous, so a stored or compared number keeps its
        /// meaning even if members are reordered or added.
        /// </summary>
        public enum RPTGroups
        {
            None = 0,
            Movimentos = 1,
            Produtos = 3,
            Utilizadores = 4,
            Refeições = 7,
            Financeiro = 8,
            Terceiros = 11            
        }

        #endregion

        #region private Variables

        private RPTGroups _rptGroup = RPTGroups.None;
        /// <summary>
        /// This default text goes through Translator.Translate on the first read of RPTName, like
        /// any name set before that read.
        /// </summary>
        private string _rptName = "Relatório";
        /// <summary>
        /// Becomes true on the first read of RPTName, so Translate is called at most once per
        /// instance.
        /// </summary>
        private bool NameTranslated = false;        
        private string _rptNumero = "0000";

        /// <summary>
        /// Backing delegate for OnReportProgress; it stays null until the first subscription.
        /// </summary>
        private OnRPTProgress _onReportProgress = null;

        private RPTFilterTypes _filter;
        private RPTFilterTypes _filterNecessary;
        private RPTFilterTypes _filterNotList;
        private int _lineCount = 0;
        private int _reportProgress = 0;

        #endregion

        /// <summary>
        /// Keeps -1000 until a caller assigns Opcoes.
        /// </summary>
        private int _Opcoes = -1000;

        #endregion

        #region Events

        /// <summary>
        /// Explicit accessors combine handlers into the private delegate so that only
        /// RaiseReportProgress can invoke it.
        /// </summary>
        public event OnRPTProgress OnReportProgress
        {
            add
            {
                _onReportProgress += value;
            }
            remove
            {
                _onReportProgress -= value;
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise it passes index and total
        /// unchanged.
        /// </summary>
        protected void RaiseReportProgress(int index, int total)
        {
            if (_onReportProgress != null)
                _onReportProgress(index, total);
        }

        #endregion

        #region Properties

        public RPTGroups RPTGroup
        {
            get { return _rptGroup; }
            set { _rptGroup = value; }
        }

        /// <summary>
        /// Translation is lazy and happens once. For example, set "X" and then read: Translate("X")
        /// is stored and returned. Later reads return the stored text. A name set after that first
        /// read comes back exactly as set, because the flag is never cleared.
        /// </summary>
        public String RPTName
        {
            get
            {
                if (!NameTranslated)
                    _rptName = Translator.Translate(_rptName);
                NameTranslated = true;
                return _rptName;
            }
            set { _rptName = value; }
        }

        public String RPTNumero
        {
            get { return _rptNumero; }
            set { _rptNumero = value; }
        }

        public RPTFilterTypes Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public RPTFilterTypes FilterNecessary
        {
            get { return _filterNecessary; }
            set { _filterNecessary = value; }
        }

        public RPTFilterTypes FilterNotList
        {
            get { return _filterNotList; }
            set { _filterNotList = value; }
        }

        /// <summary>
        /// Both flags default to true; derived reports override them to restrict access or
        /// visibility.
        /// </summary>
        public virtual Boolean HasAccess
        {
            get { return true; }
        }

        public virtual Boolean IsVisible
        {
            get { return true; }
        }

        public int LineCount
        {
            get { return _lineCount; }
            set { _lineCount = value; }
        }

        public int ReportProgress
        {
            get { return _reportProgress; }
            set { _reportProgress = value; }
        }

        public int Opcoes
        {
            get { return _Opcoes; }
            set { _Opcoes = value; }
        }

        #endregion

    }
}
