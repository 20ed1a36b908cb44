/*
 * The same shape as IAssinatura, with a Nome added beside Chave and Titulo, and the same shared
 * entity contracts.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IAssinaturaCustom
    /// </summary>
    public interface IAssinaturaCustom : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Chave { get; set; }
        string Nome { get; set; }
        string Titulo { get; set; }
    }
}
