/*
 * ItblProdutoGrupo is a named group with an int Tipo and an ExternalID. ItblProdutoGrupoList
 * selects all groups ordered by Nome, or groups by ExternalID, by Tipo or by a long product ID.
 * The refProduto and refProdutoGrupo pairs themselves are carried by ItblProdutoGrupos.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProdutoGrupo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        string ExternalID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        long ProdutoGrupoID { get; set; }
        int Tipo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblProdutoGrupoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowAllOrderNome();
        void SelectRowByExternalID(string ExternalID);
        void SelectRowByProduto(long ID);
        void SelectRowByTipo(int Tipo);
    }
}
