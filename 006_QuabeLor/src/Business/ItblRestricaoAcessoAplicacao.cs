/*
 * An access restriction row that combines an application, a posto and a user group as long
 * references, plus the deleted marker.
 */
using System;
using QuabeLor.Types;
using QuabeLor.Data;

namespace QuabeLor.Business
{
    public interface ItblRestricaoAcessoAplicacao : IDBEntityBase,IParsable,IWebObject,IDBList
    {
        int deleted { get; set; }
        long ID { get; set; }
        long PC { get; set; }
        long refAplicacao { get; set; }
        long refPosto { get; set; }
        long refUtilizadorGrupo { get; set; }
        DateTime UPD { get; set; }
        long USR { get; set; }
    }
}
