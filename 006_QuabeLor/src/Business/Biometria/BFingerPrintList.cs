using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BFingerPrintList : tblBFingerPrintList<BFingerPrint>
    {
        public BFingerPrintList() : base(Sige3AppBase.Database)
        {
        }

        public BFingerPrintList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As leituras recebidas pela transferência dada, pela ordem em que chegaram.
        /// </summary>
        public void SelectByTransferID(long transfer)
        {
            LoadFromSP("tblBFingerPrint_SelectByTransferID", transfer);
        }
    }
}
