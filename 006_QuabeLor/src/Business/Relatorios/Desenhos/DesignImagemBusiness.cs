using QuabeLor.Business.Relatorios.Base;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Regras de negócio de um DesignImagem (IDesignImagem.GetBusiness).
    /// </summary>
    public class DesignImagemBusiness : DesignImagemBusinessBase
    {
        public DesignImagemBusiness(IDesignImagem parent) : base(parent)
        {
        }
    }

    /// <summary>
    /// Regras de negócio de uma DesignImagemList (IDesignImagemList.GetBusiness).
    /// </summary>
    public class DesignImagemListBusiness : DesignImagemListBusinessBase
    {
        public DesignImagemListBusiness(IDesignImagemList parent) : base(parent)
        {
        }
    }
}
