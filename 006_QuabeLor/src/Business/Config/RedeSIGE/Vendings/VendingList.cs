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
    }
}
