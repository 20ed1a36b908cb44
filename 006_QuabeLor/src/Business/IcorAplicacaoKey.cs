/*
 * Record contract for an application key: a Cod and a Nome within an AplicacaoTipo, an AcessoLivre
 * switch, and the shared deleted, PC, UPD and USR columns.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Types;

namespace QuabeLor.Business
{
    public interface IcorAplicacaoKey : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Boolean AcessoLivre { get; set; }
        Int64 AplicacaoKeyID { get; set; }
        Int32 AplicacaoTipo { get; set; }
        Int32 Cod { get; set; }
        Int32 deleted { get; set; }
        String Nome { get; set; }
        Int64 PC { get; set; }
        DateTime UPD { get; set; }
        Int64 USR { get; set; }
    }
}
