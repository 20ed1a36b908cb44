/*
 * List of rule floor links, loadable by the ID of one AcessoRegraProfiles row.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Acessos
{
    [Serializable]
    public class AcessoRegraElevadorProfilesList : tblAcessoRegraElevadorProfilesList<AcessoRegraElevadorProfiles>
    {
        public AcessoRegraElevadorProfilesList() : base(Sige3AppBase.Database)
        {
        }

        public AcessoRegraElevadorProfilesList(Sige3Database database) : base(database)
        {
        }

        public static AcessoRegraElevadorProfilesList GetByAcessoRegraProfile(long acessoRegraProfilesID)
        {
            // Always queries Sige3AppBase.Database, whatever database the caller's objects use. An
            // ID of 0 is passed on to the select as is.
            var l = new AcessoRegraElevadorProfilesList(Sige3AppBase.Database);
            l.SelectRowByAcessoRegraProfiles(acessoRegraProfilesID);
            return l;
        }
    }
}
