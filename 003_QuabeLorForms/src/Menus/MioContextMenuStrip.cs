using System.Windows.Forms;

namespace QuabeLor.Forms.Menus
{
    /// <summary>
    /// Menu de contexto dos ecrãs antigos.
    /// </summary>
    public class MioContextMenuStrip : ContextMenuStrip
    {
        public MioContextMenuStrip()
        {
        }

        public MioContextMenuStrip(System.ComponentModel.IContainer container)
            : base(container)
        {
        }
    }
}
