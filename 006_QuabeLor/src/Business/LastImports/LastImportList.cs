/*
 * Serializable typed list of LastImport records. It is bound either to Sige3AppBase.Database by
 * default or to a Sige3Database given by the caller.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.LastImports
{
    [Serializable]
    public class LastImportList : tblLastImportList<LastImport>
    {
        public LastImportList() : base(Sige3AppBase.Database)
        {
        }

        public LastImportList(Sige3Database database) : base(database)
        {
        }
    }
}
