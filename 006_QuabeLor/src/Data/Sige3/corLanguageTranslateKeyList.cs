/*
 * Typed list of corLanguageTranslateKey entities on one Sige3Database, exposed through
 * IcorLanguageTranslateKeyList, with one query selecting rows by language.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLanguageTranslateKey (procedimentos corLanguageTranslateKey_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLanguageTranslateKeyList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorLanguageTranslateKeyList where T : corLanguageTranslateKey, new()
    {
        public corLanguageTranslateKeyList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Binds each new item to this list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the language ID with the corLanguageTranslateKey_SelectByLanguage procedure name
        /// to the base LoadFromSP.
        /// </summary>
        public void SelectByLanguage(Int64 ID)
        {
            LoadFromSP("corLanguageTranslateKey_SelectByLanguage", ID);
        }
    }
}
