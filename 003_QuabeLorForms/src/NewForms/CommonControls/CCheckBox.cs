/*
 * Check box that ties its state to a named property of an object through
 * BindingHelper.BindCheckBox; the container constructor also registers it with a designer
 * container.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CCheckBox : CheckBox
    {
        public CCheckBox()
        {
        }

        public CCheckBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public void Bind(object obj, string propertyName)
        {
            BindingHelper.BindCheckBox(this, obj, propertyName);
        }
    }
}
