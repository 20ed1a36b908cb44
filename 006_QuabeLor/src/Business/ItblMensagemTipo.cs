/*
 * Entity contract with a NomeTipo, an ID and an int deleted field, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMensagemTipo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        string NomeTipo { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
