/*
 * Typed list of concelhos with one static helper. SelectAll(database) builds a list on the given
 * database and fills it through the instance SelectAll, which takes no arguments, so the two
 * overloads do not recurse.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// Lista dos concelhos.
    /// </summary>
    [Serializable]
    public class ConcelhoList : tblConcelhoList<Concelho>
    {
        public ConcelhoList() : base(Sige3AppBase.Database)
        {
        }

        public ConcelhoList(Sige3Database database) : base(database)
        {
        }

        public static ConcelhoList SelectAll(Sige3Database database)
        {
            ConcelhoList list = new ConcelhoList(database);
            list.SelectAll();
            return list;
        }
    }
}
