namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Regras de negócio de um QueryFiltroExtra (IQueryFiltroExtra.GetBusiness).
    /// </summary>
    public class QueryFiltroExtraBusiness : QueryFiltroExtraBusinessBase
    {
        public QueryFiltroExtraBusiness(IQueryFiltroExtra parent) : base(parent)
        {
        }
    }
}
