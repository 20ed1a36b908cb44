/*
 * Holds a refEscola and a refPerfilFerias reference, with an id, the deleted marker and the PC,
 * UPD and USR fields.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface ItblUtilizadorEscola : IDBEntityBase, IParsable, IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refEscola { get; set; }
        long refPerfilFerias { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
