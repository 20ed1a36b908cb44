/*
 * Entity contract with a designacao, a string Ordem, a string ID_DAPP next to the long
 * HabilitacaoAcademicaID, and an int deleted field. Because Ordem is a string, a plain comparison
 * puts "10" before "9".
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblHabilitacaoAcademica : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        string designacao { get; set; }
        long HabilitacaoAcademicaID { get; set; }
        string ID_DAPP { get; set; }
        string Ordem { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
