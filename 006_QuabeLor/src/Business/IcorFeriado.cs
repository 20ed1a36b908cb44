/*
 * Record contract for a named holiday on a given Data, with the shared deleted, PC, UPD and USR
 * columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorFeriado : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        DateTime Data { get; set; }
        Int32 deleted { get; set; }
        Int64 FeriadoID { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
