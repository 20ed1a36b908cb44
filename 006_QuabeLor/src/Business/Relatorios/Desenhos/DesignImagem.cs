/*
 * An image element of a report design, stored as bytes in Foto. The Image property converts
 * between those bytes and a Bitmap, always writing PNG. GetByID goes through DesignImagemList on
 * the shared database.
 */
using QuabeLor.Business.Relatorios.Base;
using System;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using System.Drawing;
using System.IO;

namespace QuabeLor.Business.Relatorios.Desenhos
{
    /// <summary>
    /// Imagem desenhada num relatório (guardada, ou pedida ao imprimir).
    /// </summary>
    [Serializable]
    public class DesignImagem : tblDesignImagem, IDesignImagem
    {
        public DesignImagem() : base(Sige3AppBase.Database)
        {
        }

        public DesignImagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DesignImagemList(Database);
        }

        public static DesignImagem GetByID(long id)
        {
            return new DesignImagemList(Sige3AppBase.Database).GetByID(id);
        }

        public TipoLocais TipoLocal
        {
            get { return (TipoLocais)TipoLocalAsInt; }
            set { TipoLocalAsInt = (int)value; }
        }

        /// <summary>
        /// A imagem (null sem bytes); ao atribuir, é guardada em PNG.
        /// </summary>
        public Bitmap Image
        {
            get
            {
                // Null or empty bytes both mean "no image".
                if (Foto == null || Foto.Length == 0) return null;
                // Each read decodes a new Bitmap from the stored bytes.
                using (var ms = new MemoryStream(Foto))
                    return new Bitmap(ms);
            }
            set
            {
                // Assigning null clears the stored bytes instead of encoding anything.
                if (value == null)
                {
                    Foto = null;
                    return;
                }
                using (var ms = new MemoryStream())
                {
                    // Copying into a new Bitmap and saving as PNG means Foto holds PNG after every
                    // set, whatever format the source image had.
                    new Bitmap(value).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Foto = ms.ToArray();
                }
            }
        }

        public DesignImagem Clone()
        {
            // Shallow copy; referenced objects stay shared with the original.
            return (DesignImagem)MemberwiseClone();
        }
            public DesignImagemBusinessBase GetBusiness()
        {
            return new DesignImagemBusiness(this);
        }
}
}
