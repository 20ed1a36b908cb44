using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Licences
{
    /// <summary>
    /// O registo da licença (corLicenca), lido e gravado por Licenca.
    /// </summary>
    [Serializable]
    public class LicencaRegisto : corLicenca
    {
        public LicencaRegisto()
        {
        }

        public LicencaRegisto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new LicencaRegistoList(Database);
        }
    }
}
