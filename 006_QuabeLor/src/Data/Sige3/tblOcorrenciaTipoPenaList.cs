/*
 * Builds typed lists of tblOcorrenciaTipoPena entities for a Sige3Database, using CreateItem to
 * produce each element already attached to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblOcorrenciaTipoPena (procedimentos tblOcorrenciaTipoPena_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblOcorrenciaTipoPenaList<T> : DBEntityListBase<T, Sige3Database> where T : tblOcorrenciaTipoPena, new()
    {
        public tblOcorrenciaTipoPenaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T must be a concrete subclass with a public parameterless constructor, because of the
        /// new() constraint on an abstract base.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
