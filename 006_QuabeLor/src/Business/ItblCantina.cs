/*
 * Entity contract with a Nome, an ID and a long refFornecedor of the same type as
 * ItblFornecedor.ID, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCantina : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long ID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long refFornecedor { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
