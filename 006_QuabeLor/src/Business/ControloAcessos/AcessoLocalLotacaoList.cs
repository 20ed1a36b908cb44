using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoLocalLotacaoList : tblAcessoLocalLotacaoList<AcessoLocalLotacao>
    {
        public AcessoLocalLotacaoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoLocalLotacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
