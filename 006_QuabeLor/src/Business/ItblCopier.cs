/*
 * ItblCopier describes a copier record with a Nome, an int Tipo, an EnderecoIP string, an int
 * PortaTCP and a refProduto link. ItblCopierList adds SelectRowByProdutoID, which filters on a
 * long product ID of the same type as refProduto.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCopier : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long CopierID { get; set; }
        int deleted { get; set; }
        string EnderecoIP { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        int PortaTCP { get; set; }
        long refProduto { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblCopierList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByProdutoID(long ProdutoID);
    }
}
