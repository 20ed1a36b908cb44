using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.AcessosPosto
{
    /// <summary>
    /// Lista das restrições de consumo.
    /// </summary>
    [Serializable]
    public class RestricaoAcessoAplicacaoList : tblRestricaoAcessoAplicacaoList<RestricaoAcessoAplicacao>
    {
        public RestricaoAcessoAplicacaoList() : base(Sige3AppBase.Database)
        {
        }

        public RestricaoAcessoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// A restrição de consumo da máquina de vending (null sem restrição).
        /// </summary>
        public static RestricaoAcessoAplicacao GetByVending(long vendingID)
        {
            var l = new RestricaoAcessoAplicacaoList();
            l.LoadFromSP("tblRestricaoAcessoAplicacao_SelectRowByVending", vendingID);
            return l.Count == 0 ? null : l[0];
        }

        /// <summary>
        /// A restrição de consumo da fotocopiadora (null sem restrição).
        /// </summary>
        public static RestricaoAcessoAplicacao GetByCopier(long copierID)
        {
            var l = new RestricaoAcessoAplicacaoList();
            l.LoadFromSP("tblRestricaoAcessoAplicacao_SelectRowByCopier", copierID);
            return l.Count == 0 ? null : l[0];
        }
    }
}
