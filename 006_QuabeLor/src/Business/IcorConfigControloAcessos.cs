/*
 * Record contract for access-control settings: entry and exit tolerances, an automatic exit with
 * its SaidaAutoHora time, SMS and Prolong switches with their own tolerances, and a
 * SoControlaSaidas switch. Tolerances are Int32 values.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorConfigControloAcessos : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int64 ConfigID { get; set; }
        Int32 deleted { get; set; }
        Int64 PC { get; set; }
        Boolean ProlongActive { get; set; }
        Int64 ProlongRefProduto { get; set; }
        Int32 ProlongTolerancia { get; set; }
        Boolean SaidaAutoActive { get; set; }
        DateTime SaidaAutoHora { get; set; }
        Boolean SMSActive { get; set; }
        Int32 SMSTolerancia { get; set; }
        Boolean SoControlaSaidas { get; set; }
        Int32 ToleranciaEntrada { get; set; }
        Int32 ToleranciaSaida { get; set; }
        Boolean ToleranciaSaidaActive { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
