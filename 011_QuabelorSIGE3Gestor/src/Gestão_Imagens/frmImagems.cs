/*
 * Lists the Imagem records of one ImageTipos and adds new ones straight from image files, with
 * editing turned off. Run creates the viewer, stores the type in _Tipo, points the list at
 * ImagemList.GetByTipo and shows it in a dialog. CreateItem makes an Imagem of that type, and
 * NewItem fills it from a chosen file and inserts it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Business.Images;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// As imagens de um tipo: Novo acrescenta uma lida de um ficheiro (com o nome do ficheiro), Apagar apaga-a.
    /// </summary>
    public class frmImagems : ListViewer
    {
        private ImageTipos _Tipo;

        public frmImagems()
        {
            Title = MioResources.Imagens;
            HideEdit = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public override IDBEntityBase CreateItem()
        {
            return new Imagem(Sige3AppBase.Database) { Tipo = _Tipo };
        }

        public override bool NewItem(IDBEntityBase obj)
        {
            Imagem imagem = obj as Imagem;
            if (imagem == null) return false;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = MioResources.Imagens + "|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                // A cancelled dialog returns false before anything is loaded or inserted.
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                using (Bitmap bmp = new Bitmap(dlg.FileName))
                    imagem.Image = bmp;
                // The name is the file name without folder or extension; for example, a chosen
                // file logo.png gives "logo".
                imagem.Nome = Path.GetFileNameWithoutExtension(dlg.FileName);
            }
            // An Insert result of 0 returns false and skips AfterShowOK, so only inserted images
            // reach it.
            if (imagem.Insert() == 0) return false;
            AfterShowOK(imagem);
            return true;
        }

        public static DialogResult Run(ImageTipos tipo)
        {
            frmImagems lv = new frmImagems();
            // _Tipo is set before the list is loaded or shown, so CreateItem already stamps new
            // images with this type.
            lv._Tipo = tipo;
            lv.SetListMethod(() => ImagemList.GetByTipo(tipo));
            return Dialog.ShowControl(lv);
        }
    }
}
