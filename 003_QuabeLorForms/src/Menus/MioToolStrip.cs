using System.Windows.Forms;

namespace QuabeLor.Forms.Menus
{
    /// <summary>
    /// Barra de ferramentas dos ecrãs antigos.
    /// </summary>
    public class MioToolStrip : ToolStrip
    {
    }
}
