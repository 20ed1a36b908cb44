/*
 * Serializable typed list of LicencaHardware records over tblLicencaHardwareList. It is bound to
 * Sige3AppBase.Database by default or to a supplied Sige3Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Licences
{
    [Serializable]
    public class LicencaHardwareList : tblLicencaHardwareList<LicencaHardware>
    {
        public LicencaHardwareList() : base(Sige3AppBase.Database)
        {
        }

        public LicencaHardwareList(Sige3Database database) : base(database)
        {
        }
    }
}
