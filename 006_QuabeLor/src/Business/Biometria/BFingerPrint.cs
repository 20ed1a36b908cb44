using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Uma leitura de impressão digital recebida de um terminal biométrico, pela transferência que a pediu.
    /// </summary>
    [Serializable]
    public class BFingerPrint : tblBFingerPrint
    {
        public BFingerPrint() : base(Sige3AppBase.Database)
        {
        }

        public BFingerPrint(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BFingerPrintList(Database);
        }
    }
}
