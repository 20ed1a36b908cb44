namespace QuabeLor.Business.Relatorios.Filters
{
    /// <summary>
    /// Regras de negócio de um Filtro (IFiltro.GetBusiness).
    /// </summary>
    public class FiltroBusiness : FiltroBusinessBase
    {
        public FiltroBusiness(IFiltro parent) : base(parent)
        {
        }
    }
}
