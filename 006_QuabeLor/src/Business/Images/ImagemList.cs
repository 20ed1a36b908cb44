using System;
using System.Drawing;
using System.IO;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Images
{
    /// <summary>
    /// Lista de imagens, e a importação das imagens de uma pasta.
    /// </summary>
    [Serializable]
    public class ImagemList : tblImagemList<Imagem>
    {
        public delegate void ImportFolderError(Exception ex);
        public delegate void ImportFolderProgress(ImageTipos Tipo, string Name, int Percentagem, long ImageRef);
        public delegate void ImportFolderProgressUtilizadores(ImageTipos Tipo, string Name, int Percentagem, Bitmap imagem);

        public static event ImportFolderError OnImportFolderError;
        public static event ImportFolderProgress OnImportFolderProgress;
        public static event ImportFolderProgressUtilizadores OnImportFolderProgressImagem;

        public ImagemList() : base(Sige3AppBase.Database)
        {
        }

        public ImagemList(Sige3Database database) : base(database)
        {
        }

        public static ImagemList SelectByTipo(Sige3Database database, ImageTipos tipo)
        {
            var list = new ImagemList(database);
            // Todos: as imagens de todos os tipos.
            if (tipo == ImageTipos.Todos) list.SelectAll();
            else list.SelectRowByTipo((int)tipo);
            return list;
        }

        public static ImagemList GetByTipo(ImageTipos tipo)
        {
            return SelectByTipo(Sige3AppBase.Database, tipo);
        }

        /// <summary>
        /// Importa as imagens (jpg, jpeg, png, bmp, gif) da pasta, por nome do ficheiro sem extensão. Com quem trate a
        /// imagem (OnImportFolderProgressImagem) é esse que a guarda; senão é guardada aqui e OnImportFolderProgress recebe
        /// o seu ID. Devolve false sem pasta ou com algum erro (cada um dado a OnImportFolderError).
        /// </summary>
        public static bool ImportFolder(ImageTipos tipo, string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return false;
            string[] files = Array.FindAll(Directory.GetFiles(folder), f =>
            {
                string ext = Path.GetExtension(f).ToLowerInvariant();
                return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp" || ext == ".gif";
            });
            bool ok = true;
            for (int i = 0; i < files.Length; i++)
            {
                string nome = Path.GetFileNameWithoutExtension(files[i]);
                int percentagem = (i + 1) * 100 / files.Length;
                try
                {
                    using (var bmp = new Bitmap(files[i]))
                    {
                        var imagem = new Bitmap(bmp);
                        if (OnImportFolderProgressImagem != null)
                        {
                            OnImportFolderProgressImagem(tipo, nome, percentagem, imagem);
                            continue;
                        }
                        var img = new Imagem(Sige3AppBase.Database) { Nome = nome, Tipo = tipo, Image = imagem };
                        if (img.Insert() == 0) throw new IOException(files[i]);
                        if (OnImportFolderProgress != null) OnImportFolderProgress(tipo, nome, percentagem, img.ID);
                    }
                }
                catch (Exception ex)
                {
                    ok = false;
                    if (OnImportFolderError != null) OnImportFolderError(ex);
                }
            }
            return ok;
        }
    }
}
