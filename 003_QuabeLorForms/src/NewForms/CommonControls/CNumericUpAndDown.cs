using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// NumericUpDown ligado a uma propriedade numérica; ShowMoney mostra o valor com separador de milhares.
    /// </summary>
    public class CNumericUpAndDown : NumericUpDown
    {
        public CNumericUpAndDown()
        {
        }

        public CNumericUpAndDown(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public bool ShowMoney
        {
            get { return ThousandsSeparator; }
            set { ThousandsSeparator = value; }
        }

        public void Bind(object obj, string propertyName)
        {
            BindingHelper.BindUpAndDown(this, obj, propertyName);
        }
    }
}
