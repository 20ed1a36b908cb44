using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// O estado de um utilizador em cada terminal biométrico: as suas transferências (transferido, data, informação).
    /// </summary>
    [Serializable]
    public class BUtilizadorTerminalInfoList : BTerminalTransferList
    {
        public BUtilizadorTerminalInfoList() : base(Sige3AppBase.Database)
        {
        }

        public BUtilizadorTerminalInfoList(Sige3Database database) : base(database)
        {
        }

        public static BUtilizadorTerminalInfoList SelectByUtilizador(Utilizador utilizador)
        {
            var l = new BUtilizadorTerminalInfoList();
            l.LoadFromSP("tblBTerminalTransfer_SelectByUtilizador", utilizador.ID);
            return l;
        }
    }
}
