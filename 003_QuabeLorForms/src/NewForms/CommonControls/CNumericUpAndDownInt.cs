/*
 * CNumericUpAndDown fixed at zero decimal places; the container constructor chains to the
 * parameterless one, so both set it.
 */
namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// CNumericUpAndDown para inteiros (sem casas decimais).
    /// </summary>
    public class CNumericUpAndDownInt : CNumericUpAndDown
    {
        public CNumericUpAndDownInt(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public CNumericUpAndDownInt()
        {
            DecimalPlaces = 0;
        }
    }
}
