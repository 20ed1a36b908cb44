/*
 * Entity contract with a string Codigo, a separate string cp3, a Localidade, a bool Antigos flag,
 * an int deleted field and a long CodigoPostalID, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCodigoPostal : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        bool Antigos { get; set; }
        string Codigo { get; set; }
        long CodigoPostalID { get; set; }
        string cp3 { get; set; }
        int deleted { get; set; }
        string Localidade { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
