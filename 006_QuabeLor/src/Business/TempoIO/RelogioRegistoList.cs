/*
 * Typed list of RelogioRegisto rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioRegisto.
    /// </summary>
    [Serializable]
    public class RelogioRegistoList : tblRelogioRegistoList<RelogioRegisto>
    {
        public RelogioRegistoList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioRegistoList(Sige3Database database) : base(database)
        {
        }
    }
}
