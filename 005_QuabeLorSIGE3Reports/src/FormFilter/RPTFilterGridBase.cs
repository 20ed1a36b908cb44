/*
 * Base for list-style report filters: supplies a grid control, created on first read, and a
 * NotList flag. Subclasses copy the flag onto the grid when they build it.
 */
namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTFilterGridBase : RPTFilterBase
    {
        #region PROPRIEDADES

        private Lists.ucRPTFilterGrid _grid;

        /// <summary>
        /// Controlo UserControl que contém o Grid
        /// </summary>
        public Lists.ucRPTFilterGrid Grid
        {
            get { return GetGrid(); }
            set { _grid = value; }
        }

        /// <summary>
        /// Subclasses assign a new grid in their GetFilter, so this lazily made grid is used only
        /// if Grid is read before that.
        /// </summary>
        private Lists.ucRPTFilterGrid GetGrid()
        {
            if (_grid == null)
                _grid = new Lists.ucRPTFilterGrid();

            return _grid;
        }

        bool _notList;

        /// <summary>
        /// Sem lista
        /// </summary>
        public bool NotList
        {
            get { return _notList; }
            set { _notList = value; }
        }

        #endregion
    }
}
