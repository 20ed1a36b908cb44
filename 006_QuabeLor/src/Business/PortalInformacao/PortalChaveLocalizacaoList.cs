/*
 * Typed list of PortalChaveLocalizacao rows. The parameterless constructor binds it to
 * Sige3AppBase.Database, and all querying is inherited.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PortalInformacao
{
    [Serializable]
    public class PortalChaveLocalizacaoList : tblPortalChaveLocalizacaoList<PortalChaveLocalizacao>
    {
        public PortalChaveLocalizacaoList() : base(Sige3AppBase.Database)
        {
        }

        public PortalChaveLocalizacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
