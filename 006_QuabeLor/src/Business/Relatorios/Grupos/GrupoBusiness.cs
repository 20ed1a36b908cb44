namespace QuabeLor.Business.Relatorios.Grupos
{
    /// <summary>
    /// Regras de negócio de um Grupo (IGrupo.GetBusiness).
    /// </summary>
    public class GrupoBusiness : GrupoBusinessBase
    {
        public GrupoBusiness(IGrupo parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma GrupoList (IGrupoList.GetBusiness).
    /// </summary>
    public class GrupoListBusiness : GrupoListBusinessBase
    {
        public GrupoListBusiness(IGrupoList parent) : base(parent)
        {
        }
    }
}
