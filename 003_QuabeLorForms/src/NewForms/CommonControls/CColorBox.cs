/*
 * Bordered panel whose background colour is the selected value; clicking it opens a colour dialog,
 * and assigning a new colour raises ColorChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Caixa que mostra uma cor; o clique abre a escolha de cor.
    /// </summary>
    public class CColorBox : Panel
    {
        public CColorBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Hand;
        }

        public event EventHandler ColorChanged;

        public Color ColorSelected
        {
            get { return BackColor; }
            set
            {
                // The early return means ColorChanged fires only on a real change, and not when
                // the dialog confirms the same colour.
                if (BackColor == value)
                    return;
                BackColor = value;
                if (ColorChanged != null)
                    ColorChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var d = new ColorDialog { Color = ColorSelected })
                if (d.ShowDialog(FindForm()) == DialogResult.OK)
                    ColorSelected = d.Color;
        }
    }
}
