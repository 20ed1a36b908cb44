/*
 * Typed list of kinship entries, with a static helper that loads all of them from a chosen
 * database in one call.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Parentescos
{
    /// <summary>
    /// Lista de parentescos.
    /// </summary>
    [Serializable]
    public class ParentescoList : tblParentescoList<Parentesco>
    {
        public ParentescoList() : base(Sige3AppBase.Database)
        {
        }

        public ParentescoList(Sige3Database database) : base(database)
        {
        }

        public static ParentescoList SelectAll(Sige3Database database)
        {
            // Uses the database passed in rather than the application-wide one, so the caller
            // chooses which database is read.
            ParentescoList list = new ParentescoList(database);
            list.SelectAll();
            return list;
        }
    }
}
