/*
 * Record and list contracts that link an operator to a posto through refOperador and refPosto,
 * with the shared columns. The list can select rows by operator ID or by posto ID.
 */
using System;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Applications;
using QuabeLor.Applications.Infos;

namespace QuabeLor.Business
{
    public interface IcorOperadorPosto : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 deleted { get; set; }
        Int64 ID { get; set; }
        Int64 PC { get; set; }
        Int64 refOperador { get; set; }
        Int64 refPosto { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }

    public interface IcorOperadorPostoList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectRowByOperador(Int64 ID);
        void SelectRowByPosto(Int64 ID);
    }
}
