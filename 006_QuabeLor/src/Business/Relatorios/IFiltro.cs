/*
 * A report filter: its title, a show flag, two integer indexes, its FiltroTipos kind and its date
 * sub-kind, where Desactivado means no date option.
 */
using QuabeLor.Business.Relatorios.Enums;

namespace QuabeLor.Business.Relatorios
{
    public interface IFiltro : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        string Titulo { get; set; }
        bool ApresentaFiltro { get; set; }
        int IndexFiltroQuery { get; set; }
        int IndexFiltroDisplay { get; set; }
        FiltroTipos Tipo { get; set; }
        FiltroTiposDatas TipoData{ get; set; }

        /// <summary>
        /// ExtendedBusiness to class Filtro.
        /// </summary>
        FiltroBusinessBase GetBusiness();
    }
}
