/*
 * List of EncomendaScheduleEscalao rows. GetByScheduleProduto always uses Sige3AppBase.Database
 * and fills the list through SelectRowByScheduleProduto with the product's ID; the other
 * constructor binds a list to a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    [Serializable]
    public class EncomendaScheduleEscalao_List : tblEncomendaScheduleEscalaoList<EncomendaScheduleEscalao>
    {
        public EncomendaScheduleEscalao_List() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaScheduleEscalao_List(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os preços por escalão do produto da agenda.</summary>
        public static EncomendaScheduleEscalao_List GetByScheduleProduto(EncomendaScheduleProduto produto)
        {
            EncomendaScheduleEscalao_List l = new EncomendaScheduleEscalao_List(Sige3AppBase.Database);
            l.SelectRowByScheduleProduto(produto.ID);
            return l;
        }
    }
}
