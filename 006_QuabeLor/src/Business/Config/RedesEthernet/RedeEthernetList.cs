using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedesEthernet
{
    /// <summary>
    /// Lista das placas de rede Ethernet.
    /// </summary>
    [Serializable]
    public class RedeEthernetList : corRedeEthernetList<RedeEthernet>
    {
        public RedeEthernetList() : base(Sige3AppBase.Database)
        {
        }

        public RedeEthernetList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("corRedeEthernet_SelectRowByPosto", refPosto);
        }

        public void SelectRowByAcessoLocal(long refAcessoLocal)
        {
            LoadFromSP("corRedeEthernet_SelectRowByAcessoLocal", refAcessoLocal);
        }

        /// <summary>
        /// Deixa na lista só as placas num dos modos dados.
        /// </summary>
        public void FilterByModos(params int[] modos)
        {
            RemoveAll(p => !modos.Contains(p.ModoAsInt));
        }
    }
}
