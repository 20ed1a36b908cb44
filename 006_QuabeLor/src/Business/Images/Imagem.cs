using System;
using System.Drawing;
using System.IO;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Images
{
    /// <summary>
    /// Imagem guardada (foto de utilizador, imagem de produto, do portal...): os bytes em Foto, lidos e escritos como Image.
    /// </summary>
    [Serializable]
    public class Imagem : tblImagem
    {
        public Imagem() : base(Sige3AppBase.Database)
        {
        }

        public Imagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ImagemList(Database);
        }

        public static Imagem GetByID(long id)
        {
            return new ImagemList(Sige3AppBase.Database).GetByID(id);
        }

        /// <summary>
        /// Guarda a imagem do ficheiro como uma nova imagem do tipo dado (nome: o do ficheiro); devolve o seu ID, 0 se não foi gravada.
        /// </summary>
        public static long ImportFormFile(string filename, ImageTipos tipo)
        {
            Imagem imagem = new Imagem(Sige3AppBase.Database);
            imagem.Nome = Path.GetFileName(filename);
            imagem.Tipo = tipo;
            using (Image img = Image.FromFile(filename))
                imagem.Image = img;
            return imagem.Insert() > 0 ? imagem.ID : 0;
        }

        /// <summary>
        /// A imagem como Bitmap (null sem bytes).
        /// </summary>
        public Bitmap GetImagem()
        {
            return Image as Bitmap;
        }

        /// <summary>
        /// Guarda o bitmap como a imagem (ver Image).
        /// </summary>
        public void SetImagem(Bitmap value)
        {
            Image = value;
        }

        public new ImageTipos Tipo
        {
            get { return (ImageTipos)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        /// <summary>
        /// A imagem (null sem bytes); ao atribuir, é guardada em PNG.
        /// </summary>
        public Image Image
        {
            get
            {
                if (Foto == null || Foto.Length == 0) return null;
                using (var ms = new MemoryStream(Foto))
                    return new Bitmap(Image.FromStream(ms));
            }
            set
            {
                if (value == null)
                {
                    Foto = null;
                    return;
                }
                using (var ms = new MemoryStream())
                {
                    new Bitmap(value).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Foto = ms.ToArray();
                }
            }
        }
    }
}
