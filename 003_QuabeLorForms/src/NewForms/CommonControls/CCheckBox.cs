using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CCheckBox : CheckBox
    {
        public void Bind(object obj, string propertyName)
        {
            BindingHelper.BindCheckBox(this, obj, propertyName);
        }
    }
}
