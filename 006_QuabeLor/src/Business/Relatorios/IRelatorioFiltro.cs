/*
 * A link to a filter by refFiltro, exposing the filter's name and its business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioFiltro : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        string FiltroNome { get; }
        long refFiltro { get; set; }

        RelatorioFiltroBusinessBase GetBusiness();
    }
}
