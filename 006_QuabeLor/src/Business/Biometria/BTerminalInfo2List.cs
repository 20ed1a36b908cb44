/*
 * Typed list of terminal status records, with a helper that fetches the record of a single
 * biometric terminal.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Biometria
{
    [Serializable]
    public class BTerminalInfo2List : tblBTerminalInfo2List<BTerminalInfo2>
    {
        public BTerminalInfo2List() : base(Sige3AppBase.Database)
        {
        }

        public BTerminalInfo2List(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// O estado do terminal, ou null se ainda não tem.
        /// </summary>
        public static BTerminalInfo2 SelectByTerminal(BTerminal terminal)
        {
            // The list takes terminal.Database, so terminal must not be null.
            var l = new BTerminalInfo2List(terminal.Database);
            l.LoadFromSP("tblBTerminalInfo2_SelectByTerminal", terminal.ID);
            // Takes the first row when the procedure returns several, and null when it returns
            // none.
            return l.Count > 0 ? l[0] : null;
        }
    }
}
