/*
 * Record contract for a posto: name, description, IP held as text and a refArmazem link, with the
 * shared columns. IComputerBase is a read-only view of similar facts.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorPosto : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 deleted { get; set; }
        String Descricao { get; set; }
        String IP { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        Int64 PostoID { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
        Int64 refArmazem { get; set; }
    }
}
