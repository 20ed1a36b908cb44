/*
 * Entity contract with a Descricao, a long FreguesiaID and a long Codigo_Freguesia_Antiga, and
 * with both refConcelho and refDistrito links, plus deleted, PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblFreguesia : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long Codigo_Freguesia_Antiga { get; set; }
        int deleted { get; set; }
        string Descricao { get; set; }
        long FreguesiaID { get; set; }
        long PC { get; set; }
        long refConcelho { get; set; }
        long refDistrito { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
