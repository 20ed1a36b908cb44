/*
 * Entity contract with a Descricao, a long DistritoID and an int deleted field, plus PC, UPD and
 * USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblDistrito : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        string Descricao { get; set; }
        long DistritoID { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
