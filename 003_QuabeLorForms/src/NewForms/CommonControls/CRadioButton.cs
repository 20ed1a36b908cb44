/*
 * Radio button whose Checked state is bound two-way to a named property of an object.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CRadioButton : RadioButton
    {
        public CRadioButton()
        {
        }

        public CRadioButton(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public void Bind(object obj, string propertyName)
        {
            // Removing an existing binding first lets Bind be called again without two bindings on
            // Checked, which DataBindings.Add would reject.
            BindingHelper.RemoveBindIfExists(this, "Checked", propertyName);
            Binding b = new Binding("Checked", obj, propertyName, true);
            // OnPropertyChanged writes to the object as soon as the button changes, not when it
            // loses focus.
            b.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            DataBindings.Add(b);
            Enabled = BindingHelper.VerificaBloqueio(Enabled, obj, propertyName);
        }
    }
}
