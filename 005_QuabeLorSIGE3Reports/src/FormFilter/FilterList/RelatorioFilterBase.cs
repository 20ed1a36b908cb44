/*
 * Holds the filter model and a display title for a report filter, translating the title the first
 * time it is read. The translated text is cached and IsTranslated is set, so each later read
 * returns the cached text without calling the translator again.
 */
using QuabeLor.Business.Relatorios.Filters;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterList
{
    /// <summary>
    /// Classe base para UserControls de filtros.
    /// </summary>
    public class RelatorioFilterBase
    {
        Filtro _f;
        public Filtro Filtro { get { return _f; } set { _f = value; } }

        string _title;
        string _titleNotTranslated;


        /// <summary>
        /// Once this is true, a title assigned later through Title is returned exactly as set. Set
        /// it back to false to have the next read translate again.
        /// </summary>
        bool _IsTranslated = false;
        public bool IsTranslated { get { return _IsTranslated; } set { _IsTranslated = value; } }


        public string Title
        {
            get
            {
                // Translation happens on read, not on assignment, so the title can be set before
                // the translator is consulted.
                if (!IsTranslated)
                {
                    _title = Regional.Translator.Translate(_title);
                    IsTranslated = true;
                }
                return _title;
            }
            set { _title = value; }
        }
        /// <summary>
        /// Returns null here. A subclass may declare its own GetFilter to supply a control.
        /// </summary>
        internal static Control GetFilter()
        {
            return null;
        }
    }
}
