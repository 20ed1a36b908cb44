using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    public class CTreeView : TreeView
    {
    }
}
