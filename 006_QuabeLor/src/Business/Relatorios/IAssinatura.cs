/*
 * An Assinatura record with an Int32 Chave and a Titulo, on top of the shared entity contracts.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Relatorios
{
    public interface IAssinatura : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Chave { get; set; }
        string Titulo { get; set; }
    }
}
