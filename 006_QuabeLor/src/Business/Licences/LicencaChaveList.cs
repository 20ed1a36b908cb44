/*
 * Typed list of LicencaChave records over corLicencaChaveList. Without an argument it uses the
 * application-wide Sige3AppBase.Database; otherwise it uses the given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// Lista das chaves de licença.
    /// </summary>
    [Serializable]
    public class LicencaChaveList : corLicencaChaveList<LicencaChave>
    {
        public LicencaChaveList() : base(Sige3AppBase.Database)
        {
        }

        public LicencaChaveList(Sige3Database database) : base(database)
        {
        }
    }
}
