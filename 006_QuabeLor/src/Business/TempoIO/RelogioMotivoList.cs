/*
 * Typed list of RelogioMotivo rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Lista de RelogioMotivo.
    /// </summary>
    [Serializable]
    public class RelogioMotivoList : tblRelogioMotivoList<RelogioMotivo>
    {
        public RelogioMotivoList() : base(Sige3AppBase.Database)
        {
        }

        public RelogioMotivoList(Sige3Database database) : base(database)
        {
        }
    }
}
