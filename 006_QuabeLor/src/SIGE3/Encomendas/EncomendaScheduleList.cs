/*
 * List of EncomendaSchedule rows, built on Sige3AppBase.Database by default or on a given
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    [Serializable]
    public class EncomendaScheduleList : tblEncomendaScheduleList<EncomendaSchedule>
    {
        public EncomendaScheduleList() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaScheduleList(Sige3Database database) : base(database)
        {
        }
    }
}
