/*
 * ItblCopierProduto holds a refCopier and a refProduto together with int Tamanho and TipoCopia
 * values. ItblCopierProdutoList can be filtered from either side, by copier with SelectRowByCopier
 * or by product with SelectRowByProdutoID, each taking a long.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblCopierProduto : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long CopierProdutoID { get; set; }
        int deleted { get; set; }
        long PC { get; set; }
        long refCopier { get; set; }
        long refProduto { get; set; }
        int Tamanho { get; set; }
        int TipoCopia { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblCopierProdutoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByCopier(long ID);
        void SelectRowByProdutoID(long ProdutoID);
    }
}
