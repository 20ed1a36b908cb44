/*
 * An extra filter attached to a query, linked to a filter by refFiltro and exposing that filter
 * and its name.
 */
namespace QuabeLor.Business.Relatorios
{
    public interface IQueryFiltroExtra : QuabeLor.Data.IDBEntityBase, QuabeLor.Types.IParsable, QuabeLor.Data.IWebObject, IDBList
    {
        IFiltro IFiltro { get; }

        string FiltroNome { get; }

        long refFiltro { get; set; }

        QueryFiltroExtraBusinessBase GetBusiness();
    }
}
