/*
 * Typed list of RelogioFalta rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioFalta.
    /// </summary>
    [Serializable]
    public class RelogioFaltaList : tblRelogioFaltaList<RelogioFalta>
    {
        public RelogioFaltaList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioFaltaList(Sige3Database database) : base(database)
        {
        }
    }
}
