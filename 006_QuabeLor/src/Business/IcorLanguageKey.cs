/*
 * Record contract for a language key string, Chave, with the shared deleted, PC, UPD and USR
 * columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorLanguageKey : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        String Chave { get; set; }
        Int32 deleted { get; set; }
        Int64 LanguageKeyID { get; set; }
        Int64 PC { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
