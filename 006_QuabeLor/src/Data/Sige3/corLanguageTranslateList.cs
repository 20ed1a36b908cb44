/*
 * Typed list of corLanguageTranslate entities on one Sige3Database, exposed through
 * IcorLanguageTranslateList and loaded by language through a stored procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLanguageTranslate (procedimentos corLanguageTranslate_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLanguageTranslateList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorLanguageTranslateList where T : corLanguageTranslate, new()
    {
        public corLanguageTranslateList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Items get this list's database, since new T() leaves them unbound.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Sends ID with corLanguageTranslate_SelectRowByLanguage to the base LoadFromSP.
        /// </summary>
        public void SelectRowByLanguage(Int64 ID)
        {
            LoadFromSP("corLanguageTranslate_SelectRowByLanguage", ID);
        }
    }
}
