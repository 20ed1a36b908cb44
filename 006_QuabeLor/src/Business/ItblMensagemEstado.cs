/*
 * Entity contract with a Nome, a long MensagemEstadoID and an int deleted field, plus PC, UPD and
 * USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMensagemEstado : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long MensagemEstadoID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
