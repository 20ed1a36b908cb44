/*
 * Record contract joining a posto and an application through refPosto and refAplicacao, and
 * holding ChaveActivacao and ChaveUtilizacao strings. Its own ID is named ConfigAplicacaoID.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorPostoAplicacao : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        String ChaveActivacao { get; set; }
        String ChaveUtilizacao { get; set; }
        Int64 ConfigAplicacaoID { get; set; }
        Int32 deleted { get; set; }
        Int64 PC { get; set; }
        Int64 refAplicacao { get; set; }
        Int64 refPosto { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
