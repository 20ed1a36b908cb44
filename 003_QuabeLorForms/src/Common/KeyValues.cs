using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Teclas dos atalhos de um FormMioBase; o valor é o código da tecla (KeyEventArgs.KeyValue).
    /// </summary>
    public enum KeyValues
    {
        Ins = Keys.Insert,
        Del = Keys.Delete,
        F5 = Keys.F5
    }
}
