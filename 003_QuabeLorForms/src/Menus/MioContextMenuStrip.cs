using System.Windows.Forms;

namespace QuabeLor.Forms.Menus
{
    /// <summary>
    /// Menu de contexto dos ecrãs antigos; um item "texto@chave" mostra o texto, como na MioToolStrip.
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

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            MioToolStrip.SepararChave(e.Item);
        }
    }
}
