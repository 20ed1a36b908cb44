using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BTerminalTransferList : tblBTerminalTransferList<BTerminalTransfer>
    {
        public BTerminalTransferList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public BTerminalTransferList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As operações prioritárias ainda por transferir, pela ordem em que foram pedidas.
        /// </summary>
        public void SelectRowByPrioritario()
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByPrioritario");
        }
    }
}
