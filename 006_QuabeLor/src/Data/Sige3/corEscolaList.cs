/*
 * Typed list of concrete corEscola subclasses sharing one Sige3Database. Each new entry comes from
 * the parameterless constructor and is then given that database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corEscola (procedimentos corEscola_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corEscolaList<T> : DBEntityListBase<T, Sige3Database> where T : corEscola, new()
    {
        public corEscolaList(Sige3Database database) : base(database)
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
