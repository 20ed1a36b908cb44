using System;
using System.Drawing;
using System.IO;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.DocumentoImagems
{
    /// <summary>
    /// A imagem (e o texto) do rodapé dos documentos impressos: um só registo.
    /// </summary>
    [Serializable]
    public class DocumentoImagem : tblDocumentoImagem
    {
        public DocumentoImagem() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoImagem(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoImagemList(Database);
        }

        /// <summary>
        /// A imagem guardada em Foto (PNG).
        /// </summary>
        public Image Imagem
        {
            get { return Foto == null || Foto.Length == 0 ? null : Image.FromStream(new MemoryStream(Foto)); }
            set
            {
                if (value == null) { Foto = null; return; }
                using (MemoryStream ms = new MemoryStream())
                {
                    value.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    Foto = ms.ToArray();
                }
            }
        }

        /// <summary>
        /// A imagem de rodapé gravada; null se não há nenhuma.
        /// </summary>
        public static DocumentoImagem Get()
        {
            DocumentoImagemList l = new DocumentoImagemList(Sige3AppBase.Database);
            l.SelectAll();
            return l.Count > 0 ? l[0] : null;
        }
    }
}
