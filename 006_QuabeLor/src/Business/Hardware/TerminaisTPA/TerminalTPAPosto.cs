/*
 * Entity linking a payment terminal to a posto, with no behaviour beyond its base row.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Hardware.TerminaisTPA
{
    /// <summary>
    /// Terminal de pagamento automático de um posto.
    /// </summary>
    [Serializable]
    public class TerminalTPAPosto : tblTerminalTPAPosto
    {
        public TerminalTPAPosto() : base(Sige3AppBase.Database)
        {
        }

        public TerminalTPAPosto(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Lets generic entity code obtain a list of this type on the same database.
        /// </summary>
        public override IDBEntityListBase GetListInstance()
        {
            return new TerminalTPAPostoList(Database);
        }
    }
}
