/*
 * Typed list of tblRefeicaoEmentaProfile rows over a Sige3Database. Its only logic of its own
 * builds each element as a fresh T and hands it the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRefeicaoEmentaProfile (procedimentos tblRefeicaoEmentaProfile_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRefeicaoEmentaProfileList<T> : DBEntityListBase<T, Sige3Database> where T : tblRefeicaoEmentaProfile, new()
    {
        public tblRefeicaoEmentaProfileList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds elements with the parameterless constructor that the new() constraint guarantees,
        /// then passes the database to the item.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
