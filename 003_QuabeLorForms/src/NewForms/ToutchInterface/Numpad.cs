using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.ToutchInterface
{
    /// <summary>
    /// Teclado numérico de ecrã táctil: as teclas do teclado físico chegam por KeyDownN (do Dialog).
    /// Enter fecha com OK, Backspace apaga o último algarismo.
    /// </summary>
    public class Numpad : UserControl
    {
        public string Valor { get; set; } = "";

        public void KeyDownN(KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                Valor += (char)('0' + (e.KeyCode - Keys.D0));
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                Valor += (char)('0' + (e.KeyCode - Keys.NumPad0));
            else if (e.KeyCode == Keys.Back && Valor.Length > 0)
                Valor = Valor.Substring(0, Valor.Length - 1);
            else if (e.KeyCode == Keys.Enter && ParentForm != null)
                ParentForm.DialogResult = DialogResult.OK;
        }
    }
}
