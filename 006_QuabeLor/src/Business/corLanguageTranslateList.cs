/*
 * Record and list contracts for a translation text linked to refLanguage and refLanguageKey, with
 * a Confirmada flag held as Int32 and the shared columns. The list selects rows by language ID.
 */
using System;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorLanguageTranslate : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Confirmada { get; set; }
        Int32 deleted { get; set; }
        Int64 LanguageTranslateID { get; set; }
        Int64 PC { get; set; }
        Int64 refLanguage { get; set; }
        Int64 refLanguageKey { get; set; }
        String Txt { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }

    public interface IcorLanguageTranslateList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectRowByLanguage(Int64 ID);
    }
}
