/*
 * Text box bound to a property through BindingHelper, with optional filtering of typed characters.
 */
using System.Globalization;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// TextBox ligada a uma propriedade; com OnlyNumbers só aceita algarismos, o separador decimal e o sinal.
    /// </summary>
    public class CTextBox : TextBox
    {
        public CTextBox()
        {
        }

        public CTextBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public bool OnlyNumbers { get; set; }

        public void Bind(object obj, string propertyName)
        {
            BindingHelper.Bind(this, "Text", obj, propertyName);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, as do digits, '-', and the current
            // culture's decimal separator, for example ',' under pt-PT; any other key is marked
            // handled and is not typed.
            if (OnlyNumbers && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '-' && NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
