using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CTreeView : TreeView
    {
        public CTreeView()
        {
        }

        public CTreeView(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

    }
}
