/*
 * Record and list contracts for an application row: its ID, name, type and PC, plus the deleted,
 * UPD and USR columns that most records here share. The list can be filtered by posto or by type.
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
    public interface IcorAplicacao : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int64 AplicacaoID { get; set; }
        Int32 deleted { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        Int32 Tipo { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }

    public interface IcorAplicacaoList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByPosto(Int64 Posto);
        void SelectByTipo(Int32 Tipo);

    }

}
