/*
 * Entity for one shower; besides its constructors it only supplies a ChuveiroList bound to the
 * same Database for list operations.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Chuveiros
{
    /// <summary>
    /// Chuveiro (número no controlador).
    /// </summary>
    [Serializable]
    public class Chuveiro : tblChuveiro
    {
        public Chuveiro()
        {
        }

        public Chuveiro(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ChuveiroList(Database);
        }
    }
}
