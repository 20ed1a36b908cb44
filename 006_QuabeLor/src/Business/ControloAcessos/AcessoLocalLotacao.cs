using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Lotação de um local (liga um local a uma lotação de grupo).
    /// </summary>
    [Serializable]
    public class AcessoLocalLotacao : tblAcessoLocalLotacao
    {
        public AcessoLocalLotacao()
        {
        }

        public AcessoLocalLotacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLocalLotacaoList(Database);
        }
    }
}
