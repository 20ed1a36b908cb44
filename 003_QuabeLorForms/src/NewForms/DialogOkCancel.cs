/*
 * Base dialog that supplies Ok and Cancel buttons with their dialog results, Enter/Escape wiring
 * and a fixed, centred frame. Subclasses add their own controls and size, and the buttons are
 * placed in the bottom-right corner when the form loads.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Janela com os botões Ok e Cancelar em baixo, à direita; Ok fecha com DialogResult.OK.
    /// </summary>
    public class DialogOkCancel : Form
    {
        protected CButton btnOk;
        protected CButton btnCancel;

        public DialogOkCancel()
        {
            btnOk = new CButton();
            btnCancel = new CButton();
            btnOk.Text = Strings.MioResources.Ok;
            btnCancel.Text = Strings.MioResources.Cancel;
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Done in OnLoad, after a subclass has set ClientSize. With 400×200 and 75×23 buttons,
            // Cancel goes to (317,169) and Ok to (236,169), and the anchors keep them in that
            // corner on resize.
            btnCancel.Location = new System.Drawing.Point(ClientSize.Width - btnCancel.Width - 8, ClientSize.Height - btnCancel.Height - 8);
            btnOk.Location = new System.Drawing.Point(btnCancel.Left - btnOk.Width - 6, btnCancel.Top);
        }
    }
}
