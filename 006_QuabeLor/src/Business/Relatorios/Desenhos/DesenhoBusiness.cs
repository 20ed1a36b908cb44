namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um Desenho (IDesenho.GetBusiness).
    /// </summary>
    public class DesenhoBusiness : DesenhoBusinessBase
    {
        public DesenhoBusiness(IDesenho parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma DesenhoList (IDesenhoList.GetBusiness).
    /// </summary>
    public class DesenhoListBusiness : DesenhoListBusinessBase
    {
        public DesenhoListBusiness(IDesenhoList parent) : base(parent)
        {
        }
    }
}
