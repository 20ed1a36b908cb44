using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Encomendas
{
    /// <summary>
    /// Agenda de encomendas de produtos (manuais escolares): o período (Inicio a Fim) em que se encomendam os
    /// produtos da agenda, aos preços dos escalões.
    /// </summary>
    [Serializable]
    public class EncomendaSchedule : tblEncomendaSchedule
    {
        public EncomendaSchedule() : base(Sige3AppBase.Database)
        {
        }

        public EncomendaSchedule(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new EncomendaScheduleList(Database);
        }

        public string InicioAsStr
        {
            get { return MioConv.DateToStr(Inicio); }
        }

        public string FimAsStr
        {
            get { return MioConv.DateToStr(Fim); }
        }
    }
}
