/*
 * Typed list of tblCiclo items. Each item is built with T's parameterless constructor and bound to
 * the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCiclo (procedimentos tblCiclo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCicloList<T> : DBEntityListBase<T, Sige3Database> where T : tblCiclo, new()
    {
        public tblCicloList(Sige3Database database) : base(database)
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
