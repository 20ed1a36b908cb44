using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.PreInscricoes
{
    /// <summary>
    /// Registo de uma carta enviada a um pré-inscrito: que carta, a que destinatário e quando.
    /// </summary>
    [Serializable]
    public class PIUtilizadorCartaHistorico : tblPIUtilizadorCartaHistorico
    {
        public PIUtilizadorCartaHistorico() : base(Sige3AppBase.Database)
        {
        }

        public PIUtilizadorCartaHistorico(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PIUtilizadorCartaHistoricoList(Database);
        }
    }
}
