namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Regras de negócio de um GrupoOrdenacao (IGrupoOrdenacao.GetBusiness).
    /// </summary>
    public class GrupoOrdenacaoBusiness : GrupoOrdenacaoBusinessBase
    {
        public GrupoOrdenacaoBusiness(IGrupoOrdenacao parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma GrupoOrdenacaoList (IGrupoOrdenacaoList.GetBusiness).
    /// </summary>
    public class GrupoOrdenacaoListBusiness : GrupoOrdenacaoListBusinessBase
    {
        public GrupoOrdenacaoListBusiness(IGrupoOrdenacaoList parent) : base(parent)
        {
        }
    }
}
