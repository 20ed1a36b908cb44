/*
 * A typed list of tblBUtilizadorTerminalInfo entities. Its CreateItem builds each T through new()
 * and then hands it the list's database with CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBUtilizadorTerminalInfo (procedimentos tblBUtilizadorTerminalInfo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBUtilizadorTerminalInfoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBUtilizadorTerminalInfo, new()
    {
        public tblBUtilizadorTerminalInfoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
