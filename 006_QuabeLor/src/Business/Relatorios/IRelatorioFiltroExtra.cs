/*
 * A link between a report, by refRelatorio, and an extra query filter, by refQueryExtra, exposing
 * the extra filter, both names and a business object.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IRelatorioFiltroExtra : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        IQueryFiltroExtra IQueryFiltroExtra { get; }
        string QueryFiltroExtraNome { get; }
        long refQueryExtra { get; set; }
        long refRelatorio { get; set; }
        string RelatorioNome { get; }

		RelatorioFiltroExtraBusinessBase GetBusiness();
    }
}
