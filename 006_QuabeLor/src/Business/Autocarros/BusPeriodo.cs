using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Autocarros
{
    /// <summary>
    /// Periodo de autocarro (datas de utilizacao e de venda dos passes).
    /// </summary>
    [Serializable]
    public class BusPeriodo : tblBusPeriodo, Data.ItblBusPeriodo
    {
        public BusPeriodo() : base(Sige3AppBase.Database)
        {
        }

        public BusPeriodo(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Tolerancia de venda (ecra dos periodos).
        /// </summary>
        public int VendaTolerancia
        {
            get { return Tolerancia; }
            set { Tolerancia = value; }
        }

        /// <summary>
        /// Regras do periodo (datas de venda, activo, precedencia).
        /// </summary>
        public BusPeriodoBusinessBase GetBusiness()
        {
            return new BusPeriodoBusinessBase(this);
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BusPeriodoList(Database);
        }
    }
}
