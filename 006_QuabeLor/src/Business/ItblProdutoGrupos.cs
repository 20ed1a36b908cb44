/*
 * ItblProdutoGrupos pairs a refProduto with a refProdutoGrupo, which has the same type as
 * ItblProdutoGrupo.ProdutoGrupoID, and has its own ProdutoGruposID. ItblProdutoGruposList selects
 * rows from either side, by group ID or by product ID.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProdutoGrupos : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long PC { get; set; }
        long ProdutoGruposID { get; set; }
        long refProduto { get; set; }
        long refProdutoGrupo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblProdutoGruposList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByGrupo(long ID);
        void SelectRowByProduto(long ID);
    }
}
