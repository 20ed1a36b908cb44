using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    /// <summary>
    /// Contract for the supplier document that a stock entry document records (its type and numbers).
    /// </summary>
    public interface ItblEntradaProdutoDocumento : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long refDocumento { get; set; }
        long refTipoDocumento { get; set; }
        string NumDocumento { get; set; }
        string NumRequisicao { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
    public interface ItblEntradaProdutoDocumentoList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByDocumento(long ID);
    }
}
