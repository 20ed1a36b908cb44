/*
 * Entity contract with a Nome, an ID and a bool Deleted flag, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCiclo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        bool Deleted { get; set; }
        long ID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
