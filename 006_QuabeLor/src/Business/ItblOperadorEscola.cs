/*
 * Entity contract that pairs refOperador with refEscola (the same type as ItblEscola.ID) and has
 * its own ID and deleted field, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblOperadorEscola : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refEscola { get; set; }
        long refOperador { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
