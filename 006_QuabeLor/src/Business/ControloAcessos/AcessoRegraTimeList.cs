/*
 * List of the time slots of a time profile. The overload that takes a profile delegates to the ID
 * overload on the default database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoRegraTimeList : tblAcessoRegraTimeList<AcessoRegraTime>
    {
        public AcessoRegraTimeList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoRegraTimeList(Sige3Database database) : base(database)
        {
        }

        public static AcessoRegraTimeList GetByProfileID(Sige3Database database, long profileID)
        {
            var list = new AcessoRegraTimeList(database);
            list.SelectRowByProfile(profileID);
            return list;
        }

        public static AcessoRegraTimeList GetByProfile(AcessoRegraTimeProfile profile)
        {
            // A null profile becomes ID 0, so the query still runs, with profile ID 0.
            return GetByProfileID(Sige3AppBase.Database, profile == null ? 0 : profile.ID);
        }
    }
}
