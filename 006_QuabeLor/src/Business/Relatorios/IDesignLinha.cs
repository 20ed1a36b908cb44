/*
 * A design line with a PosicaoX and PosicaoY, a Tamanho and a Grossura, all Int32, and its
 * business object.
 */
using QuabeLor.Business.Relatorios.Base;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesignLinha
    /// </summary>
    public interface IDesignLinha : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 Grossura { get; set; }

        Int32 PosicaoX { get; set; }

        Int32 Tamanho { get; set; }

        Int32 PosicaoY { get; set; }
        DesignLinhaBusinessBase GetBusiness();
    }
}
