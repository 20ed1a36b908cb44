/*
 * Entity for a district. It names DistritoList, on the same database, as its list type; the
 * parameterless constructor passes no database to the base.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business
{
    /// <summary>
    /// Distrito (pai dos concelhos).
    /// </summary>
    [Serializable]
    public class Distrito : tblDistrito
    {
        public Distrito()
        {
        }

        public Distrito(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DistritoList(Database);
        }
    }
}
