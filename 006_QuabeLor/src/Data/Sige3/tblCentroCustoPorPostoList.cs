/*
 * Holds tblCentroCustoPorPosto items of a concrete type T. CreateItem builds each one through the
 * new() constraint and passes it the list's database with CreateDatabase, since the parameterless
 * constructor receives none.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoPorPosto (procedimentos tblCentroCustoPorPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoPorPostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoPorPosto, new()
    {
        public tblCentroCustoPorPostoList(Sige3Database database) : base(database)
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
