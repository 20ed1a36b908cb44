using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.RedesCan
{
    [Serializable]
    public class RedeCanList : corRedeCanList<RedeCan>
    {
        public RedeCanList() : base(Sige3AppBase.Database)
        {
        }

        public RedeCanList(Sige3Database database) : base(database)
        {
        }
    }
}
