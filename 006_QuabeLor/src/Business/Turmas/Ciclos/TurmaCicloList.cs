/*
 * List of teaching cycles, with helpers that load every cycle either from a given database or from
 * the application-wide one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Turmas.Ciclos
{
    /// <summary>
    /// Lista dos ciclos de ensino.
    /// </summary>
    [Serializable]
    public class TurmaCicloList : tblTurmaCicloList<TurmaCiclo>
    {
        public TurmaCicloList() : base(Sige3AppBase.Database)
        {
        }

        public TurmaCicloList(Sige3Database database) : base(database)
        {
        }

        public static TurmaCicloList SelectAll(Sige3Database database)
        {
            TurmaCicloList list = new TurmaCicloList(database);
            // Calls the instance SelectAll, not this static method, because their parameter lists
            // differ.
            list.SelectAll();
            return list;
        }

        public static TurmaCicloList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }
    }
}
