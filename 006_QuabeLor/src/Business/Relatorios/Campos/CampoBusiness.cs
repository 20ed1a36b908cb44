namespace QuabeLor.Business.Relatorios.Campos
{
    /// <summary>
    /// Regras de negócio de um Campo (ICampo.GetBusiness).
    /// </summary>
    public class CampoBusiness : CampoBusinessBase
    {
        public CampoBusiness(ICampo parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma CampoList (ICampoList.GetBusiness).
    /// </summary>
    public class CampoListBusiness : CampoListBusinessBase
    {
        public CampoListBusiness(ICampoList parent) : base(parent)
        {
        }
    }
}
