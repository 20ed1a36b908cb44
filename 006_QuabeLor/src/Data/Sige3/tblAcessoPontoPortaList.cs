/*
 * Loads lists of tblAcessoPontoPorta entities. Each item is created with a concrete T's
 * parameterless constructor and given the list's database. SelectRowByAcessoPonto fills the list
 * through a stored procedure that takes one access point id.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPontoPorta (procedimentos tblAcessoPontoPorta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoPortaList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoPontoPorta, new()
    {
        public tblAcessoPontoPortaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByAcessoPonto(long AcessoPonto)
        {
            LoadFromSP("tblAcessoPontoPorta_SelectRowByAcessoPonto", AcessoPonto);
        }
    }
}
