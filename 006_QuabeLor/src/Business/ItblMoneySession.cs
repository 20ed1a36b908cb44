/*
 * Entity contract with an int State and links to a document and a user through refDocumento and
 * refUtilizador, plus ID, deleted, PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMoneySession : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refDocumento { get; set; }
        long refUtilizador { get; set; }
        int State { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    
}
