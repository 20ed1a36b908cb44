/*
 * ItblDocumentoRecibo holds a refDocumento and a refRecibo, and a decimal Valor for that pair.
 * ItblDocumentoReciboList offers SelectRowByDocumento and SelectRowByRecibo, each taking a long ID
 * for one side of the pair.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblDocumentoRecibo : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        int deleted { get; set; }
        long DocumentoReciboID { get; set; }
        long PC { get; set; }
        long refDocumento { get; set; }
        long refRecibo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
        decimal Valor { get; set; }
    }
    public interface ItblDocumentoReciboList : IDBEntityListBase, System.Collections.IList, IWebList
    {
        void SelectRowByDocumento(long ID);
        void SelectRowByRecibo(long ID);
    }
}
