namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um Espacamento (IEspacamento.GetBusiness).
    /// </summary>
    public class EspacamentoBusiness : EspacamentoBusinessBase
    {
        public EspacamentoBusiness(IEspacamento parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma EspacamentoList (IEspacamentoList.GetBusiness).
    /// </summary>
    public class EspacamentoListBusiness : EspacamentoListBusinessBase
    {
        public EspacamentoListBusiness(IEspacamentoList parent) : base(parent)
        {
        }
    }
}
