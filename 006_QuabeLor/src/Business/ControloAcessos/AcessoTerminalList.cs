/*
 * List of access terminals, created on a given database or on the default one. It can be loaded by
 * an MxReader reference through a stored procedure that takes that reference as its only
 * parameter.
 */
using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.ControloAcessos
{
    [Serializable]
    public class AcessoTerminalList : tblAcessoTerminalList<AcessoTerminal>
    {
        public AcessoTerminalList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public AcessoTerminalList(Sige3Database database) : base(database)
        {
        }

        public void SelectRowByMxReader(long refMxReader)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByMxReader", refMxReader);
        }
    }
}
