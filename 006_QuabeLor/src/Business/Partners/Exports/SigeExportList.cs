/*
 * Typed list of SigeExport rows with no behaviour of its own. The parameterless constructor binds
 * it to Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Partners.Exports
{
    [Serializable]
    public class SigeExportList : tblSigeExportList<SigeExport>
    {
        public SigeExportList() : base(Sige3AppBase.Database)
        {
        }

        public SigeExportList(Sige3Database database) : base(database)
        {
        }
    }
}
