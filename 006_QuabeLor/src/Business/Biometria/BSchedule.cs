using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    /// <summary>
    /// Horário de um terminal biométrico da primeira geração: o número (numero) com que o perfil horário de um acesso está no terminal (refTerminal: o TerminalID do terminal).
    /// </summary>
    [Serializable]
    public class BSchedule : tblBSchedule
    {
        public BSchedule() : base(Sige3AppBase.Database)
        {
        }

        public BSchedule(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BScheduleList(Database);
        }
    }
}
