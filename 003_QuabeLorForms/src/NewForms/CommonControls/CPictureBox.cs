using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Core.Utils;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Imagem que o operador muda com duplo clique (escolhendo um ficheiro). Com ImageWidth e
    /// ImageHeight a imagem escolhida fica nesse tamanho (com Crop corta ao centro, sem deformar).
    /// Ligada (Bind) a uma propriedade Image ou byte[], escreve nela a imagem nova.
    /// </summary>
    public class CPictureBox : PictureBox
    {
        private object _Obj;
        private string _Property;

        public CPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public bool HaveChanges { get; set; }
        public bool Crop { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }

        /// <summary>O ficheiro de onde o operador tirou a imagem (null antes de escolher).</summary>
        public string FileName { get; private set; }

        /// <summary>Corre depois de o operador mudar a imagem.</summary>
        public Sub PictureChange { get; set; }

        public void Bind(object obj, string propertyName)
        {
            _Obj = obj;
            _Property = propertyName;
            var v = ReflectionUtils.GetPropertyValue(obj, propertyName);
            var bytes = v as byte[];
            Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : v as Image;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            using (var d = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (d.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                Image = Ajustar(Image.FromFile(d.FileName));
                FileName = d.FileName;
            }
            HaveChanges = true;
            Gravar();
            if (PictureChange != null)
                PictureChange();
        }

        private Image Ajustar(Image img)
        {
            if (ImageWidth <= 0 || ImageHeight <= 0)
                return img;
            var r = new Bitmap(ImageWidth, ImageHeight);
            using (var g = Graphics.FromImage(r))
            {
                var origem = new Rectangle(0, 0, img.Width, img.Height);
                if (Crop)
                {
                    // Corta ao centro a maior zona com a proporção pedida.
                    float escala = Math.Min((float)img.Width / ImageWidth, (float)img.Height / ImageHeight);
                    int w = (int)(ImageWidth * escala), h = (int)(ImageHeight * escala);
                    origem = new Rectangle((img.Width - w) / 2, (img.Height - h) / 2, w, h);
                }
                g.DrawImage(img, new Rectangle(0, 0, ImageWidth, ImageHeight), origem, GraphicsUnit.Pixel);
            }
            return r;
        }

        private void Gravar()
        {
            if (_Obj == null)
                return;
            var tipo = ReflectionUtils.GetPropertyType(_Obj, _Property);
            if (tipo == typeof(byte[]))
            {
                using (var m = new MemoryStream())
                {
                    Image.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                    ReflectionUtils.SetPropertyValue(_Obj, _Property, m.ToArray());
                }
            }
            else
                ReflectionUtils.SetPropertyValue(_Obj, _Property, Image);
        }

        /// <summary>Como o Load de um UserControl: corre quando o controlo é criado.</summary>
        public new event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Load != null)
                Load(this, EventArgs.Empty);
        }
    }
}
