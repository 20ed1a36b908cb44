namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Regras de negócio de um RelatorioFiltroExtra (IRelatorioFiltroExtra.GetBusiness).
    /// </summary>
    public class RelatorioFiltroExtraBusiness : RelatorioFiltroExtraBusinessBase
    {
        public RelatorioFiltroExtraBusiness(IRelatorioFiltroExtra parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma RelatorioFiltroExtraList (IRelatorioFiltroExtraList.GetBusiness).
    /// </summary>
    public class RelatorioFiltroExtraListBusiness : RelatorioFiltroExtraListBusinessBase
    {
        public RelatorioFiltroExtraListBusiness(IRelatorioFiltroExtraList parent) : base(parent)
        {
        }
    }
}
