using System.Drawing;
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

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Remedir(this))
                base.OnLayout(e);
        }

        /// <summary>
        /// O Mono mede um item antes de a barra ser o seu pai, sem a imagem, e o item seguinte cobria o fim do texto
        /// ("Relatori" sob a imagem de "Desenho"): já com a barra, o item volta a medir-se; verdadeiro se algum mudou,
        /// para que a barra os volte a dispor.
        /// </summary>
        internal static bool Remedir(ToolStrip barra)
        {
            bool medido = false;
            foreach (ToolStripItem i in barra.Items)
                if (i.AutoSize && i.Width < i.GetPreferredSize(Size.Empty).Width)
                {
                    i.TextImageRelation = i.TextImageRelation;
                    medido = true;
                }
            return medido;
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
