/*
 * An image placed at PosicaoX and PosicaoY in a design, held as a System.Drawing Bitmap, with a
 * PedirImagem flag.
 */
using QuabeLor.Business.Relatorios.Base;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
using System.Drawing;
namespace QuabeLor.Business.Relatorios
{
    /// <summary>
    /// Descrição resumida de IDesignImagem
    /// </summary>
    public interface IDesignImagem : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Int32 PosicaoX { get; set; }

        Int32 PosicaoY { get; set; }

        bool PedirImagem { get; set; }

        Bitmap Image { get; set; }

        DesignImagemBusinessBase GetBusiness();
    }
}
