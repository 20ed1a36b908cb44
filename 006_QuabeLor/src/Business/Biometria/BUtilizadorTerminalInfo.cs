using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// O estado de um utilizador num terminal biométrico: se foi enviado (Enviado), as impressões digitais, cartões e caras que o terminal tem dele, e a observação.
    /// </summary>
    [Serializable]
    public class BUtilizadorTerminalInfo : tblBUtilizadorTerminalInfo
    {
        public BUtilizadorTerminalInfo() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorTerminalInfo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BUtilizadorTerminalInfoList(Database);
        }

        public string TerminalNome
        {
            get { BTerminal t = refTerminal == 0 ? null : BTerminal.GetByID(Database, refTerminal); return t == null ? "" : t.Nome; }
        }
    }
}
