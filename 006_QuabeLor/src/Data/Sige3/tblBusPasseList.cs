/*
 * Typed list of tblBusPasse rows bound to one Sige3Database. It also implements ItblBusPasseList,
 * so business code can use it through that interface. CreateItem attaches the list's database to
 * each new T. SelectAll passes LoadFromSP a procedure name and no arguments.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusPasse (procedimentos tblBusPasse_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusPasseList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Autocarros.Data.ItblBusPasseList where T : tblBusPasse, new()
    {
        public tblBusPasseList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectAll()
        {
            LoadFromSP("tblBusPasse_SelectAll");
        }
    }
}
