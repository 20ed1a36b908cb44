using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BLogTerminalList : tblBLogTerminalList<BLogTerminal>
    {
        public BLogTerminalList() : base(Sige3AppBase.Database)
        {
        }

        public BLogTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As mudanças de estado da ligação ao terminal, as mais recentes primeiro.
        /// </summary>
        public static System.Collections.IList GetByTerminal(BTerminal terminal)
        {
            var l = new BLogTerminalList(terminal.Database);
            l.LoadFromSP("tblBLogTerminal_SelectByTerminal", terminal.ID);
            return l;
        }

        /// <summary>
        /// O último estado registado da ligação ao terminal (falso sem registos).
        /// </summary>
        public static bool GetState(Sige3Database database, long terminal)
        {
            var l = new BLogTerminalList(database);
            l.LoadFromSP("tblBLogTerminal_SelectLastByTerminal", terminal);
            return l.Count > 0 && l[0].Online;
        }
    }
}
