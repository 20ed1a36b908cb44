/*
 * Typed list of tblUtilizadorClasse entities on a Sige3Database with no query of its own;
 * CreateItem is the only behaviour it adds.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorClasse (procedimentos tblUtilizadorClasse_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorClasseList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorClasse, new()
    {
        public tblUtilizadorClasseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T through its parameterless constructor, then gives it the list's database via
        /// CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
