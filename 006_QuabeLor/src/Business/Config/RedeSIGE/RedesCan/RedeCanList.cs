/*
 * A typed list of CAN networks, with a factory that loads the networks attached to one posto.
 */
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

        /// <summary>
        /// As redes CAN ligadas ao posto (nenhuma sem posto).
        /// </summary>
        public static RedeCanList SelectByPosto(Sige3Database database, QuabeLor.Business.Config.RedeSIGE.Postos.Posto posto)
        {
            // The database is passed explicitly, not taken from the posto.
            RedeCanList l = new RedeCanList(database);
            // A null posto runs no query and returns the new list as created, unlike
            // RedeCanCardList.SelectByRedeCan, which queries with ID 0.
            if (posto != null) l.SelectRowByPosto(posto.ID);
            return l;
        }
    }
}
