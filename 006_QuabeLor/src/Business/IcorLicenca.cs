/*
 * Record contract for a licence: ID, Nome and SYSID, which match ILicencaBase's Nome and SysID,
 * plus the shared columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Applications;

namespace QuabeLor.Business
{
    public interface IcorLicenca : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 deleted { get; set; }
        Int64 ID { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        String SYSID { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
