using System.Windows.Forms;

namespace QuabeLor.Forms.ExpandPanel
{
    /// <summary>
    /// Painel que se expande e recolhe: quem o usa muda-lhe a altura (Height) e os controlos.
    /// </summary>
    public class ExpandCollapsePanel : Panel
    {
    }
}
