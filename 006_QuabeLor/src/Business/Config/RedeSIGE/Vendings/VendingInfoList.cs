using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    [Serializable]
    public class VendingInfoList : DBEntityListBase<VendingInfo, Sige3Database>
    {
        public VendingInfoList(Sige3Database database) : base(database)
        {
        }

        protected override VendingInfo CreateItem(Sige3Database database)
        {
            VendingInfo item = new VendingInfo();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// As linhas vendidas nas máquinas de vending no dia dado, pela ordem da venda.
        /// </summary>
        public void SelectByDia(DateTime dia)
        {
            LoadFromSP("VendingInfo_SelectByDia", dia.Date);
        }
    }
}
