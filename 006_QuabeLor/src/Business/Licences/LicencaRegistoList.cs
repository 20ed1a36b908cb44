/*
 * Typed list of LicencaRegisto records over corLicencaList. It only has a constructor that takes
 * an explicit database.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Licences
{
    [Serializable]
    public class LicencaRegistoList : corLicencaList<LicencaRegisto>
    {
        public LicencaRegistoList(Sige3Database database) : base(database)
        {
        }
    }
}
