/*
 * Wraps a single-number report filter. It copies the filter model's title and hands out the shared
 * UcFilterNumeros control. Each construction overwrites a static instance, so Instance refers to
 * the most recently created filter.
 */
using System.Collections.Generic;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.Business.Relatorios.Filters;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros
{
    public class RelatorioFiltroNumeroBase : RelatorioFilterBase
    {

        public RelatorioFiltroNumeroBase(Filtro f)
        {
            Filtro = f;
            Title = f.Titulo;
            // Last writer wins: constructing a second filter replaces the one returned by
            // Instance.
            _instance = this;
        }
        public UcFilterNumeros UCNumeros { get { return UcFilterNumeros.Instance; } }
        static RelatorioFiltroNumeroBase _instance;
        public static RelatorioFiltroNumeroBase Instance { get { return GetInstance(); } }
        static RelatorioFiltroNumeroBase GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Builds a new list on each read, holding exactly one element: the raw text of the shared
        /// numeric text box, which may be empty.
        /// </summary>
        public List<object> Numeros
        {
            get
            {
                List<object> l = new List<object>();
                l.Add(UCNumeros.GetNumero);
                return l;
            }
        }

        internal Control GetFilter()
        {
            UcFilterNumeros f = this.UCNumeros;
            // Reading Title here triggers the one-time translation. Because the control is shared,
            // this overwrites the label for every user of it.
            f.Titulo = this.Title;
            return f;
        }
    }
}
