/*
 * Holds a text report filter, taking its title from the Filtro and keeping a fixed text value
 * given at construction. Instance returns the last object constructed, or null if none has been
 * built.
 */
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.Business.Relatorios.Filters;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RelatorioFiltroTexto : RelatorioFilterBase
    {
        static RelatorioFiltroTexto _instance;
        string _texto = "";
        public RelatorioFiltroTexto(Filtro f,string texto)
        {
            this.Filtro = f;
            this.Title = f.Titulo;
            _texto = texto;
            _instance = this;
        }
        public static RelatorioFiltroTexto Instance { get { return GetInstance(); } }

        private static RelatorioFiltroTexto GetInstance()
        {
            // Never creates an instance, unlike the lazy getter in RPTFilterBalancete.
            return _instance;
        }

        public string Texto
        {
            get { return _texto; }
        }
    
    }
}
