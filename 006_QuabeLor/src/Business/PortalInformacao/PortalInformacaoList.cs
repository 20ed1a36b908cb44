/*
 * Typed list of PortalInformacao rows. The parameterless constructor binds it to
 * Sige3AppBase.Database, and all querying is inherited.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PortalInformacao
{
    [Serializable]
    public class PortalInformacaoList : tblPortalInformacaoList<PortalInformacao>
    {
        public PortalInformacaoList() : base(Sige3AppBase.Database)
        {
        }

        public PortalInformacaoList(Sige3Database database) : base(database)
        {
        }
    }
}
