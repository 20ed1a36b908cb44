/*
 * Entity contract that combines IDBEntityBase, IParsable, IWebObject and IDBList with a DataInicio
 * and DataFim date pair, a bool Deleted flag, and ID, PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblAnoLectivo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        DateTime DataFim { get; set; }
        DateTime DataInicio { get; set; }
        bool Deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
