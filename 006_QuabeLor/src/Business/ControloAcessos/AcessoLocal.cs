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
        AcessoPontoList _acessoPontos;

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

        /// <summary>
        /// Os pontos de acesso do local (lidos uma vez; os juntados à lista gravam-se à parte).
        /// </summary>
        public AcessoPontoList AcessoPontos
        {
            get
            {
                if (_acessoPontos == null)
                {
                    _acessoPontos = new AcessoPontoList(Database);
                    if (ID != 0)
                        _acessoPontos.SelectRowByAcessoLocal(ID);
                }
                return _acessoPontos;
            }
        }
    }
}
