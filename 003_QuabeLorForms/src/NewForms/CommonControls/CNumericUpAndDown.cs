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

        /// <summary>
        /// O texto escrito passa a ser o valor quando o controlo é validado, antes de a ligação (BindUpAndDown, que
        /// escreve na validação) o levar ao registo: o Mono só o lê ao perder o foco. Um valor dado pelo código (que o
        /// texto mostra arredondado às casas decimais) fica como está.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (Text != Value.ToString((ThousandsSeparator ? "N" : "F") + DecimalPlaces))
                ValidateEditText();
            base.OnValidating(e);
        }
    }
}
