using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>
    /// Label que pode mostrar uma propriedade de um objecto.
    /// </summary>
    public class CLabel : Label
    {
        public CLabel()
        {
        }

        public CLabel(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public void Bind(object obj, string propertyName)
        {
            BindingHelper.Bind(this, "Text", obj, propertyName);
        }
    }
}
