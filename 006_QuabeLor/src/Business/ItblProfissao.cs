/*
 * A profession entry with a Descricao, a string ID_Prof_2 beside the long ProfissaoID, and the
 * deleted marker.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblProfissao : IDBEntityBase, IParsable, IWebObject,IDBList
    {
        int deleted { get; set; }
        string Descricao { get; set; }
        string ID_Prof_2 { get; set; }
        long PC { get; set; }
        long ProfissaoID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
