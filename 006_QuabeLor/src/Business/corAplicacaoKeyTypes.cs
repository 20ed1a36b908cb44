/*
 * Record and list contracts for application keys and AplicacaoKeyExcept rows. An
 * AplicacaoKeyExcept row ties a Chave to an operator and a posto, and its list selects by Chave.
 * The key list selects by type, or by type and code together, which match IcorAplicacaoKey's
 * AplicacaoTipo and Cod.
 */
using System;
using System.Collections;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorAplicacaoKeyExcept : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int64 AplicacaoKeyExceptID { get; set; }
        String Chave { get; set; }
        Int32 deleted { get; set; }
        Int64 PC { get; set; }
        Int64 refOperador { get; set; }
        Int64 refPosto { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }

    public interface IcorAplicacaoKeyExceptList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByChave(String Chave);
    }

    public interface IcorAplicacaoKeyList : IDBEntityListBase, IList, ICollection, IEnumerable, IWebList, IWebObject
    {
        void SelectByTipo(Int32 Tipo);
        void SelectByTipoCod(Int32 Tipo, Int32 Cod);
    }
}
