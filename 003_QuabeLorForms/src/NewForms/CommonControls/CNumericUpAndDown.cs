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
        /// escreve na validação) o levar ao registo: o Mono só o lê ao perder o foco.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            ValidateEditText();
            base.OnValidating(e);
        }
    }
}
