/*
 * Record contract for one setting held as a Chave/Valor pair, scoped by refApp and refPosto, with
 * the shared deleted, PC, UPD and USR columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorConfigParam : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        String Chave { get; set; }
        Int64 ConfigParamID { get; set; }
        Int32 deleted { get; set; }
        Int64 PC { get; set; }
        Int64 refApp { get; set; }
        Int64 refPosto { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
        String Valor { get; set; }
    }
}
