/*
 * Typed list of SMSAgenda rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SMSAgendas
{
    [Serializable]
    public class SMSAgendaList : tblSMSAgendaList<SMSAgenda>
    {
        public SMSAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public SMSAgendaList(Sige3Database database) : base(database)
        {
        }
    }
}
