using System.Windows.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Os elementos criados para um comando de uma lista antiga: o item do menu de contexto, o da
    /// barra de ferramentas e o botão.
    /// </summary>
    public class GridMenuItems
    {
        public ToolStripMenuItem ContextmenuItem { get; set; }
        public ToolStripItem ToolBarItem { get; set; }
        public MioBotao Button { get; set; }
    }
}
