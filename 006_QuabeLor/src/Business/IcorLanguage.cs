/*
 * Record contract for a language with its Nome and Sigla, plus the shared deleted, PC, UPD and USR
 * columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorLanguage : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 deleted { get; set; }
        Int64 LanguageID { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        String Sigla { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
