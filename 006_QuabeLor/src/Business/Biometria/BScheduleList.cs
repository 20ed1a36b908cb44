using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BScheduleList : tblBScheduleList<BSchedule>
    {
        public BScheduleList() : base(Sige3AppBase.Database)
        {
        }

        public BScheduleList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os horários do terminal (TerminalID), por número.
        /// </summary>
        public void SelectRowByTerminal(long terminal)
        {
            LoadFromSP("tblBSchedule_SelectRowByTerminal", terminal);
        }

        /// <summary>
        /// Os horários do terminal (TerminalID) dos perfis horários dos acessos do utilizador ao terminal, por número.
        /// </summary>
        public static BScheduleList GetPerfilByUtilizadorTerminal(long utilizador, long terminal)
        {
            var l = new BScheduleList(Sige3AppBase.Database);
            l.LoadFromSP("tblBSchedule_SelectPerfilByUtilizadorTerminal", utilizador, terminal);
            return l;
        }
    }
}
