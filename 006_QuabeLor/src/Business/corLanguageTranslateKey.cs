/*
 * Record and list contracts for a translation text, Txt, linked to a language and a language key
 * and carrying the key string Chave. Unlike most records here it has no deleted, PC, UPD or USR
 * columns. The list selects by language ID.
 */
using System;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorLanguageTranslateKey : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Confirmada { get; set; }
        Int64 LanguageTranslateID { get; set; }
        Int64 refLanguage { get; set; }
        Int64 refLanguageKey { get; set; }
        String Txt { get; set; }
        String Chave { get; set; }
    }

    public interface IcorLanguageTranslateKeyList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByLanguage(Int64 ID);
    }
}
