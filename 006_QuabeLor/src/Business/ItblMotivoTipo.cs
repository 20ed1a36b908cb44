/*
 * Entity contract with a Nome and a MotivoTipoID, whose long type matches ItblMotivo.refTipo.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblMotivoTipo : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        long MotivoTipoID { get; set; }
        string Nome { get; set; }
        long PC { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
