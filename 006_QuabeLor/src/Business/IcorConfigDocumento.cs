/*
 * Record contract for document settings. It has six refSerie_ Int64 IDs, and their suffixes match
 * MioSerieParameters properties such as FacturaExtorno and RetornoSaldo, which hold series as
 * IDBEntityBase objects. It also has ticket options for printing the saldo, using a logo, and
 * width and height.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorConfigDocumento : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int64 ConfigDocumentoID { get; set; }
        Int32 deleted { get; set; }
        Int64 PC { get; set; }
        Int64 refSerie_CarregamentoExtorno { get; set; }
        Int64 refSerie_FacturaExtorno { get; set; }
        Int64 refSerie_RetornoSaldo { get; set; }
        Int64 refSerie_TicketExtorno { get; set; }
        Int64 refSerie_ValeExtorno { get; set; }
        Int64 refSerie_VDExtorno { get; set; }
        Boolean TicketPrintSaldo { get; set; }
        Int32 TicketUseHeight { get; set; }
        Boolean TicketUseLogo { get; set; }
        Int32 TicketUseWidth { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
