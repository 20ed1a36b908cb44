/*
 * Builds the dialog entirely in code and applies its choice to a card list. Run shows it modally
 * and, on OK only, hands the tick state and the picked date to Alterar. Alterar then sets and
 * saves each card in turn.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    /// <summary>
    /// Altera a validade dos cartões dados: com a validade activa, todos passam a ter a data escolhida.
    /// </summary>
    public class frmAlterarValidadeCartao : Form
    {
        private CheckBox chkValidade;
        private DateTimePicker dpValidade;

        public frmAlterarValidadeCartao()
        {
            Text = MioResources.AlterarValidade;
            Icon = QuabeLor.Resources.Properties.Resources.CartaoRF;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);
            chkValidade = new CheckBox() { Text = MioResources.Validade, Left = 12, Top = 12, Width = 270, Checked = true };
            dpValidade = new DateTimePicker() { Left = 12, Top = 40, Width = 270, Value = DateTime.Today };
            // The picker is enabled only while the box is ticked; both start on, so this matters
            // only once the user clears the box.
            chkValidade.CheckedChanged += (s, e) => dpValidade.Enabled = chkValidade.Checked;
            var ok = new Button() { Text = MioResources.Ok, Left = 126, Top = 75, DialogResult = DialogResult.OK };
            var cancel = new Button() { Text = MioResources.Cancel, Left = 207, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chkValidade, dpValidade, ok, cancel });
            // Enter and Esc press OK and Cancel. Each button's DialogResult closes the dialog and
            // becomes the value ShowDialog returns.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Com OK grava em cada cartão a validade escolhida; Cancel não muda nada.
        /// </summary>
        public static DialogResult Run(CartaoList cartoes)
        {
            using (var f = new frmAlterarValidadeCartao())
            {
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.OK)
                    Alterar(cartoes, f.chkValidade.Checked, f.dpValidade.Value.Date);
                return r;
            }
        }

        public static void Alterar(CartaoList cartoes, bool activa, DateTime data)
        {
            foreach (Cartao c in cartoes)
            {
                c.ValidadeActiva = activa;
                // When activa is false, DataValidade keeps its old value and only the flag
                // changes.
                if (activa)
                    c.DataValidade = data;
                // Each card is saved on its own. An exception from one Update stops the loop with
                // the earlier cards already saved, and an empty list saves nothing.
                c.Update();
            }
        }
    }
}
