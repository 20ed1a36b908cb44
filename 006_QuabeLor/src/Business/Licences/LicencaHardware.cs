using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// Chave de uma peça de hardware da licença (Hardlock, USB EMIT, USB RFID), como o operador a regista.
    /// </summary>
    [Serializable]
    public class LicencaHardware : tblLicencaHardware
    {
        public LicencaHardware() : base(Sige3AppBase.Database)
        {
        }

        public LicencaHardware(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LicencaHardwareList(Database);
        }
    }
}
