namespace QuabeLor.Business.Relatorios.Totais
{
    /// <summary>
    /// Regras de negócio de um Total (ITotal.GetBusiness).
    /// </summary>
    public class TotalBusiness : TotalBusinessBase
    {
        public TotalBusiness(ITotal parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma TotalList (ITotalList.GetBusiness).
    /// </summary>
    public class TotalListBusiness : TotalListBusinessBase
    {
        public TotalListBusiness(ITotalList parent) : base(parent)
        {
        }
    }
}
