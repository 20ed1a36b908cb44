/*
 * A typed list of room terminals, with loaders that select the terminals attached to one Ethernet
 * link or one CAN link.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Config.Terminais
{
    [Serializable]
    public class SalaTerminalList : tblSalaTerminalList<SalaTerminal>
    {
        public SalaTerminalList() : base(Sige3AppBase.Database)
        {
        }

        public SalaTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Only forwards to the inherited SelectRowByEthernet, with a different name.
        /// </summary>
        public void SelectByrefEthernet(long refEthernet)
        {
            SelectRowByEthernet(refEthernet);
        }

        /// <summary>
        /// Fills the list through the stored procedure tblSalaTerminal_SelectRowByCan, with refCan
        /// as its only argument.
        /// </summary>
        public void SelectRowByCan(long refCan)
        {
            LoadFromSP("tblSalaTerminal_SelectRowByCan", refCan);
        }
    }
}
