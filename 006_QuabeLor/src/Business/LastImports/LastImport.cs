using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.LastImports
{
    /// <summary>
    /// When an integration last ran (record 1: the users sent to Primavera, 2: the clients), so that the next run sends
    /// only what changed since.
    /// </summary>
    [Serializable]
    public class LastImport : tblLastImport
    {
        public LastImport() : base(Sige3AppBase.Database)
        {
        }

        public LastImport(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LastImportList(Database);
        }

        public static LastImport GetByID(long id)
        {
            LastImport l = new LastImport(Sige3AppBase.Database);
            return l.Select(id) ? l : null;
        }
    }
}
