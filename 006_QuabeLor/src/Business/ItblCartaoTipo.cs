/*
 * Entity contract with a Nome, an int Tipo, a long CartaoTipoID and an int deleted field rather
 * than a bool, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCartaoTipo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long CartaoTipoID { get; set; }
        int deleted { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
