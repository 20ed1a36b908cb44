namespace QuabeLor.Business.Relatorios.Querys
{
    /// <summary>
    /// Regras de negócio de um Query (IQuery.GetBusiness).
    /// </summary>
    public class QueryBusiness : QueryBusinessBase
    {
        public QueryBusiness(IQuery parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma QueryList (IQueryList.GetBusiness).
    /// </summary>
    public class QueryListBusiness : QueryListBusinessBase
    {
        public QueryListBusiness(IQueryList parent) : base(parent)
        {
        }
    }
}
