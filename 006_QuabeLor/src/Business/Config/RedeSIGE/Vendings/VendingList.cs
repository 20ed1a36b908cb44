using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.RedeSIGE.Vendings
{
    /// <summary>
    /// Lista das máquinas de vending.
    /// </summary>
    [Serializable]
    public class VendingList : tblVendingList<Vending>
    {
        public VendingList() : base(Sige3AppBase.Database)
        {
        }

        public VendingList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As máquinas do estabelecimento dado (0: de todos).
        /// </summary>
        public static VendingList SelectByEstablecimento(long refEstablecimento)
        {
            VendingList l = new VendingList(Sige3AppBase.Database);
            l.LoadFromSP("tblVending_SelectByEstablecimento", refEstablecimento);
            return l;
        }
    }
}
