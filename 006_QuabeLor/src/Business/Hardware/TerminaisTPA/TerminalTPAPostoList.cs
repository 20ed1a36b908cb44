/*
 * Typed list of terminal-posto links; its static helper returns terminals directly instead of link
 * rows.
 */
using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.TerminaisTPA
{
    /// <summary>
    /// Lista de TerminalTPAPosto.
    /// </summary>
    [Serializable]
    public class TerminalTPAPostoList : tblTerminalTPAPostoList<TerminalTPAPosto>
    {
        public TerminalTPAPostoList() : base(Sige3AppBase.Database)
        {
        }

        public TerminalTPAPostoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os terminais de pagamento automático do posto.
        /// </summary>
        public static TerminalTPAList GetTPAListbyPosto(long refPosto)
        {
            // Returns a TerminalTPAList, not this class. It is built with the parameterless
            // constructor, so it always runs on Sige3AppBase.Database.
            var l = new TerminalTPAList();
            l.SelectByPosto(refPosto);
            return l;
        }
    }
}
