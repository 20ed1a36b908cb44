namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um CaixaDado (ICaixaDado.GetBusiness).
    /// </summary>
    public class CaixaDadoBusiness : CaixaDadoBusinessBase
    {
        public CaixaDadoBusiness(ICaixaDado parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma CaixaDadoList (ICaixaDadoList.GetBusiness).
    /// </summary>
    public class CaixaDadoListBusiness : CaixaDadoListBusinessBase
    {
        public CaixaDadoListBusiness(ICaixaDadoList parent) : base(parent)
        {
        }
    }
}
