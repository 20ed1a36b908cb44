/*
 * Loads lists of tblAcessoPontoElevador entities. Each item is built from a concrete T with its
 * parameterless constructor and given the list's database. SelectRowByAcessoPonto fills the list
 * through a stored procedure keyed by one access point id.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPontoElevador (procedimentos tblAcessoPontoElevador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoElevadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblAcessoPontoElevador, new()
    {
        public tblAcessoPontoElevadorList(Sige3Database database) : base(database)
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
            LoadFromSP("tblAcessoPontoElevador_SelectRowByAcessoPonto", AcessoPonto);
        }
    }
}
