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
