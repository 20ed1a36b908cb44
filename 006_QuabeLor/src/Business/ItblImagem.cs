/*
 * Entity contract that holds raw bytes in Foto as a byte array, with a Nome, an int Tipo, a long
 * ImagemID and an int deleted field, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblImagem : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        byte[] Foto { get; set; }
        long ImagemID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
