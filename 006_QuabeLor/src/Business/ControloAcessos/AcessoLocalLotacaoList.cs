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

        /// <summary>
        /// Os locais da lotação de grupo dada.
        /// </summary>
        public void SelectByrefAcessoLotacao(long refAcessoLotacao)
        {
            SelectRowByAcessoLotacao(refAcessoLotacao);
        }

        /// <summary>
        /// Uma lista com cópias de cada local.
        /// </summary>
        public AcessoLocalLotacaoList Clone()
        {
            var l = new AcessoLocalLotacaoList(Database);
            foreach (AcessoLocalLotacao a in this)
                l.Add(a.Clone());
            return l;
        }
    }
}
