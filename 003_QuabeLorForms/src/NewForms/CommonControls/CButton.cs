/*
 * Button that shows an Icon as its image at a chosen size and can disable itself while its Click
 * handlers run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Botão com ícone. Com AutoDisable fica desactivado enquanto o Click corre, evitando cliques repetidos.
    /// </summary>
    public class CButton : Button
    {
        public CButton()
        {
        }

        public CButton(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        private Icon _Icone;
        private int _iconeSize = 16;

        public bool AutoDisable { get; set; }

        public string Hash { get; set; }

        public Icon Icone
        {
            get { return _Icone; }
            // The image is rebuilt at the current size whenever the icon changes; null clears it.
            set { _Icone = value; Image = value == null ? null : BitmapCache.GetBitmap(value, _iconeSize); }
        }

        public int iconeSize
        {
            get { return _iconeSize; }
            // Reassigning the icon rebuilds the image at the new size, so the order in which size
            // and icon are set does not matter.
            set { _iconeSize = value; Icone = _Icone; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!AutoDisable)
            {
                base.OnClick(e);
                return;
            }
            Enabled = false;
            try
            {
                base.OnClick(e);
            }
            finally
            {
                // The finally block re-enables the button even when a handler throws; a handler
                // that disables the button itself is also undone here.
                Enabled = true;
            }
        }
    }
}
