/*
 * A typed list of refeitórios, with a static factory that loads every row from a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Refeitorios
{
    /// <summary>
    /// Lista de refeitórios.
    /// </summary>
    [Serializable]
    public class RefeitorioList : tblRefeitorioList<Refeitorio>
    {
        public RefeitorioList() : base(Sige3AppBase.Database)
        {
        }

        public RefeitorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Shares the name of the inherited instance SelectAll but differs by taking a database; it
        /// returns a new list already filled.
        /// </summary>
        public static RefeitorioList SelectAll(Sige3Database database)
        {
            RefeitorioList list = new RefeitorioList(database);
            list.SelectAll();
            return list;
        }
    }
}
