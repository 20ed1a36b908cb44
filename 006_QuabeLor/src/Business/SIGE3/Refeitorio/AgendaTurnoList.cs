/*
 * Typed list of AgendaTurno rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.Refeitorio
{
    [Serializable]
    public class AgendaTurnoList : tblAgendaTurnoList<AgendaTurno>
    {
        public AgendaTurnoList() : base(Sige3AppBase.Database)
        {
        }

        public AgendaTurnoList(Sige3Database database) : base(database)
        {
        }
    }
}
