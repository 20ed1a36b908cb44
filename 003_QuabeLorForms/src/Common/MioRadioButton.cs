using System.Windows.Forms;

namespace QuabeLor.Forms.Common
{
    /// <summary>
    /// Opção de um MioRadioGroup; Value é o valor que a propriedade ligada ao grupo toma quando esta opção está marcada.
    /// </summary>
    public class MioRadioButton : RadioButton
    {
        public int Value { get; set; }
    }
}
