/*
 * Record contract for an operator: usern and pw strings, refUtilizador and refLanguage links, a
 * PostoFilterActive switch and the shared columns. IOperatorBase is a read-only view that also
 * exposes refUtilizador.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Applications;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Business
{
    public interface IcorOperador : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 deleted { get; set; }
        Int64 OperadorID { get; set; }
        Int64 PC { get; set; }
        Boolean PostoFilterActive { get; set; }
        String pw { get; set; }
        Int64 refLanguage { get; set; }
        Int64 refUtilizador { get; set; }
        DateTime UPD { get; set; }
        String usern { get; set; }
        Int64 USR { get; set; }
    }
}
