/*
 * A typed list of CAN network cards, with a factory that loads the cards of one network.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.RedesCan
{
    [Serializable]
    public class RedeCanCardList : corRedeCanCardList<RedeCanCard>
    {
        public RedeCanCardList() : base(Sige3AppBase.Database)
        {
        }

        public RedeCanCardList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Unlike the posto factories, this takes the database explicitly, so it does not depend on
        /// rede.Database.
        /// </summary>
        public static RedeCanCardList SelectByRedeCan(Sige3Database database, RedeCan rede)
        {
            RedeCanCardList l = new RedeCanCardList(database);
            // A null rede is passed on as ID 0 rather than throwing.
            l.SelectRowByRedeCan(rede == null ? 0 : rede.ID);
            return l;
        }
    }
}
