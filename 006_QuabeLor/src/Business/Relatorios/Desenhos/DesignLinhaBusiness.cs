namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um DesignLinha (IDesignLinha.GetBusiness).
    /// </summary>
    public class DesignLinhaBusiness : DesignLinhaBusinessBase
    {
        public DesignLinhaBusiness(IDesignLinha parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma DesignLinhaList (IDesignLinhaList.GetBusiness).
    /// </summary>
    public class DesignLinhaListBusiness : DesignLinhaListBusinessBase
    {
        public DesignLinhaListBusiness(IDesignLinhaList parent) : base(parent)
        {
        }
    }
}
