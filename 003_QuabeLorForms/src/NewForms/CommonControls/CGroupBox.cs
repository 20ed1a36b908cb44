/*
 * Plain GroupBox whose container constructor also registers it with a designer container.
 */
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CGroupBox : GroupBox
    {
        public CGroupBox()
        {
        }

        public CGroupBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

    }
}
