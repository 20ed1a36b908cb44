/*
 * Typed list of RelogioTurno rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioTurno.
    /// </summary>
    [Serializable]
    public class RelogioTurnoList : tblRelogioTurnoList<RelogioTurno>
    {
        public RelogioTurnoList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioTurnoList(Sige3Database database) : base(database)
        {
        }
    }
}
