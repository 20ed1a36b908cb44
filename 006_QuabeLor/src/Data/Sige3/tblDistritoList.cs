/*
 * Builds lists of tblDistrito objects. CreateItem makes each one through the parameterless
 * constructor and then attaches the list's database with CreateDatabase, so every item shares it.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDistrito (procedimentos tblDistrito_SelectAll, ...; padrão em tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDistritoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDistrito, new()
    {
        public tblDistritoList(Sige3Database database) : base(database)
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
