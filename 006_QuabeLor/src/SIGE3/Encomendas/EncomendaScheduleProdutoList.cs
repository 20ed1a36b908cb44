/*
 * List of EncomendaScheduleProduto rows. GetBySchedule always builds it on Sige3AppBase.Database
 * rather than on a database passed in, and fills it through SelectRowBySchedule with the
 * schedule's ID.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    [Serializable]
    public class EncomendaScheduleProdutoList : tblEncomendaScheduleProdutoList<EncomendaScheduleProduto>
    {
        public EncomendaScheduleProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaScheduleProdutoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os produtos da agenda.</summary>
        public static EncomendaScheduleProdutoList GetBySchedule(EncomendaSchedule schedule)
        {
            EncomendaScheduleProdutoList l = new EncomendaScheduleProdutoList(Sige3AppBase.Database);
            l.SelectRowBySchedule(schedule.ID);
            return l;
        }
    }
}
