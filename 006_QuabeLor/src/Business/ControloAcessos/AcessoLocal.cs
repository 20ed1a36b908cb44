using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    /// <summary>
    /// Local de acesso (zona, lotação, anti-passback).
    /// </summary>
    [Serializable]
    public class AcessoLocal : tblAcessoLocal
    {
        public AcessoLocal()
        {
        }

        public AcessoLocal(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new AcessoLocalList(Database);
        }

        /// <summary>
        /// As placas Ethernet dos pontos de acesso do local.
        /// </summary>
        public QuabeLor.Business.Config.RedesEthernet.RedeEthernetList RedesEthernet
        {
            get
            {
                var l = new QuabeLor.Business.Config.RedesEthernet.RedeEthernetList(Database);
                l.SelectRowByAcessoLocal(ID);
                return l;
            }
        }
    }
}
