/*
 * Record and list contracts for menu entries. Each entry has a Designacao, an Ordem and a chave.
 * RefcorMenuAplicacaoGestorID is an Int64 named after the entry's own ID field. The list selects
 * rows by a menu ID, or selects the menus.
 */
using System;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorMenuAplicacaoGestor : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 chave { get; set; }
        Int64 corMenuAplicacaoGestorID { get; set; }
        Int32 deleted { get; set; }
        String Designacao { get; set; }
        Int32 Ordem { get; set; }
        Int64 PC { get; set; }
        Int64 RefcorMenuAplicacaoGestorID { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }

    public interface IcorMenuAplicacaoGestorList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByMenu(Int64 ID);
        void SelectMenus();
    }
}
