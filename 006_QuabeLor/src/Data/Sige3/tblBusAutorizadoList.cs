/*
 * Typed list of tblBusAutorizado rows bound to one Sige3Database. It also implements
 * ItblBusAutorizadoList, so business code can hold it through that interface. CreateItem attaches
 * the list's database to each new T. SelectRowByPasse passes LoadFromSP a procedure name and a
 * pass key.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusAutorizado (procedimentos tblBusAutorizado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusAutorizadoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.Autocarros.Data.ItblBusAutorizadoList where T : tblBusAutorizado, new()
    {
        public tblBusAutorizadoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPasse(long id)
        {
            LoadFromSP("tblBusAutorizado_SelectRowByPasse", id);
        }
    }
}
