/*
 * Typed list of payment terminals, with a loader for the terminals of one posto through a stored
 * procedure.
 */
using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.TerminaisTPA
{
    /// <summary>
    /// Lista de TerminalTPA.
    /// </summary>
    [Serializable]
    public class TerminalTPAList : tblTerminalTPAList<TerminalTPA>
    {
        public TerminalTPAList() : base(Sige3AppBase.Database)
        {
        }

        public TerminalTPAList(Sige3Database database) : base(database)
        {
        }

        public void SelectByPosto(long refPosto)
        {
            // Fills this list in place from tblTerminalTPA_SelectByPosto.
            LoadFromSP("tblTerminalTPA_SelectByPosto", refPosto);
        }
    }
}
