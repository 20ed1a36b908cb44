namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Regras de negócio de um Relatorio (IRelatorio.GetBusiness).
    /// </summary>
    public class RelatorioBusiness : RelatorioBusinessBase
    {
        public RelatorioBusiness(IRelatorio parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma RelatorioList (IRelatorioList.GetBusiness).
    /// </summary>
    public class RelatorioListBusiness : RelatorioListBusinessBase
    {
        public RelatorioListBusiness(IRelatorioList parent) : base(parent)
        {
        }
    }
}
