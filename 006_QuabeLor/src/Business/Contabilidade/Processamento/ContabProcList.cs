using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Lista dos processamentos contabilísticos.
    /// </summary>
    [Serializable]
    public class ContabProcList : tblContabProcList<ContabProc>
    {
        public ContabProcList() : base(Sige3AppBase.Database)
        {
        }

        public ContabProcList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os processamentos cujo período fica entre as datas dadas (inclusive), por início.
        /// </summary>
        public void SelectByDates(DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblContabProc_SelectRowByDatas", inicio, fim);
        }
    }
}
