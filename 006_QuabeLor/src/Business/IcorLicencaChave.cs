/*
 * Record contract holding three strings, Activacao, Actualizacao and Utilizacao, together with an
 * ID and the shared deleted, PC, UPD and USR columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;
using QuabeLor.Applications;

namespace QuabeLor.Business
{
    public interface IcorLicencaChave : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        String Activacao { get; set; }
    String Actualizacao { get; set; }
    Int32 deleted { get; set; }
    Int64 ID { get; set; }
    Int64 PC { get; set; }
    DateTime UPD { get; set; }
    Int64 USR { get; set; }
    String Utilizacao { get; set; }
    }
}
