/*
 * ItblImagem2 repeats the members of ItblImagem (Foto bytes, Nome, Tipo, ImagemID, deleted, PC,
 * UPD and USR) as a separate contract. ItblImagem2List adds a SelectRowByTipo filter on the int
 * Tipo.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblImagem2 : IDBEntityBase,IParsable,IWebObject,IDBList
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
    public interface ItblImagem2List : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByTipo(int Tipo);
    }
}
