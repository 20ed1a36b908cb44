/*
 * Adds grid-filter settings on top of the title and filter model of RelatorioFilterBase. The grid
 * control is created lazily on first read. The other fields are plain flags and a field name with
 * simple defaults.
 */
using QuabeLor.Business.Relatorios.Filters;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterList
{
    /// <summary>
    /// Classe base para UserControls de filtros.
    /// </summary>
    public class RelatorioFilterGridBase : RelatorioFilterBase
    {
        ucRelatorioFilterGrid _grid;
        public ucRelatorioFilterGrid Grid { get { return GetGrid(); } set { _grid = value; } }
        /// <summary>
        /// Creates the grid on first access. Assigning null through Grid makes the next read build
        /// a fresh one.
        /// </summary>
        ucRelatorioFilterGrid GetGrid() { if (_grid == null) _grid = new ucRelatorioFilterGrid(); return _grid; }
        bool _notList = false;
        public bool NotList { get { return _notList; } set { _notList = value; } }

        /// <summary>
        /// Starts as true, while NotList and IsSmall start as false.
        /// </summary>
        bool _isBase = true;
        public bool IsBase { get { return _isBase; } set { _isBase = value; } }
        bool _isSmall = false;
        public bool IsSmall { get { return _isSmall; } set { _isSmall = value; } }
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        string _Campo = "";
        public string Campo { get { return _Campo; } set { _Campo = value; } }

    }
}
