/*
 * An employment situation entry with an id, a Descricao and an int deleted marker, plus PC, UPD
 * and USR.
 */
using System;
using QuabeLor.Types;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblSituacaoEmprego : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        string Descricao { get; set; }
        long PC { get; set; }
        long SituacaoEmpregoID { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
