/*
 * Concelho entity adding only constructors and the list factory; without an argument it is bound
 * to Sige3AppBase.Database, and GetListInstance reuses the entity's own Database.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Concelho (município), ligado ao seu distrito por refDistrito.
    /// </summary>
    [Serializable]
    public class Concelho : tblConcelho
    {
        public Concelho() : base(Sige3AppBase.Database)
        {
        }

        public Concelho(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ConcelhoList(Database);
        }
    }
}
