/*
 * Entity contract with a Nome and a MotivoID, and a long refTipo of the same type as
 * ItblMotivoTipo.MotivoTipoID, plus PC, UPD and USR.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMotivo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long MotivoID { get; set; }
        string Nome { get; set; }
        long refTipo { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
