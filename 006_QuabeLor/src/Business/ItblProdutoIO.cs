/*
 * ItblProdutoIO is a dated product entry: a double Quant at a decimal PrecoUnitario, with a
 * Descricao, an ExternalID, and refProduto and refDocumentoLinha links. ItblProdutoIOList selects
 * entries by document, document line, ExternalID or product.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProdutoIO : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        DateTime Data { get; set; }
        int deleted { get; set; }
        string Descricao { get; set; }
        string ExternalID { get; set; }
        long PC { get; set; }
        decimal PrecoUnitario { get; set; }
        long ProdutoIOID { get; set; }
        /// <summary>
        /// Quant is a double and PrecoUnitario a decimal, so C# needs an explicit conversion to
        /// multiply them into a line total.
        /// </summary>
        double Quant { get; set; }
        long refDocumentoLinha { get; set; }
        long refProduto { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblProdutoIOList : IDBEntityListBase,System.Collections.IList,IWebList
    {
        void SelectRowByDocumento(long ID);
        void SelectRowByDocumntoLinha(long ID);
        void SelectRowByExternalID(string ExternalID);
        void SelectRowByProduto(long ID);
    }
}
