namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um DesenhoGrupo (IDesenhoGrupo.GetBusiness).
    /// </summary>
    public class DesenhoGrupoBusiness : DesenhoGrupoBusinessBase
    {
        public DesenhoGrupoBusiness(IDesenhoGrupo parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma DesenhoGrupoList (IDesenhoGrupoList.GetBusiness).
    /// </summary>
    public class DesenhoGrupoListBusiness : DesenhoGrupoListBusinessBase
    {
        public DesenhoGrupoListBusiness(IDesenhoGrupoList parent) : base(parent)
        {
        }
    }
}
