/*
 * Entity contract with a Descricao, a long ConcelhoID, a long refDistrito of the same type as
 * ItblDistrito.DistritoID and an int deleted field, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblConcelho : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long ConcelhoID { get; set; }
        int deleted { get; set; }
        string Descricao { get; set; }
        long PC { get; set; }
        long refDistrito { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
