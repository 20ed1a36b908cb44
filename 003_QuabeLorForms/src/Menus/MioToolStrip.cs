using System.Windows.Forms;

namespace QuabeLor.Forms.Menus
{
    /// <summary>
    /// Barra de ferramentas dos ecrãs antigos. Um item dado como "texto@chave" (ListBase) mostra o texto; a chave
    /// do comando que corre fica na Tag, onde FormCommands a lê.
    /// </summary>
    public class MioToolStrip : ToolStrip
    {
        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            SepararChave(e.Item);
        }

        internal static void SepararChave(ToolStripItem item)
        {
            int i = item.Text == null ? -1 : item.Text.LastIndexOf('@');
            if (i < 0 || item.Tag != null)
                return;
            item.Tag = item.Text.Substring(i + 1);
            item.Text = item.Text.Substring(0, i);
        }
    }
}
