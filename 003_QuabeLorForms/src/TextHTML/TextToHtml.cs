using System.Windows.Forms;

namespace QuabeLor.TextHTML
{
    /// <summary>
    /// Editor de uma mensagem em HTML: o texto HTML editado directamente, com um botão que insere no cursor as
    /// etiquetas (#Nome#, ...) que o ecrã oferece. Os Show*Button dos botões de formatação ficam guardados mas o
    /// editor só mostra o das etiquetas.
    /// </summary>
    public class TextToHtml : UserControl
    {
        private readonly ToolStrip barra;
        private readonly ToolStripDropDownButton btnTags;
        private readonly TextBox texto;

        public TextToHtml()
        {
            texto = new TextBox();
            texto.Multiline = true;
            texto.ScrollBars = ScrollBars.Both;
            texto.AcceptsReturn = true;
            texto.AcceptsTab = true;
            texto.Dock = DockStyle.Fill;
            btnTags = new ToolStripDropDownButton("#");
            btnTags.Visible = false;
            barra = new ToolStrip(btnTags);
            barra.Dock = DockStyle.Top;
            Controls.Add(texto);
            Controls.Add(barra);
        }

        public bool ShowAlignCenterButton { get; set; }
        public bool ShowAlignLeftButton { get; set; }
        public bool ShowAlignRightButton { get; set; }
        public bool ShowBackColorButton { get; set; }
        public bool ShowBolButton { get; set; }
        public bool ShowBulletButton { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowCutButton { get; set; }
        public bool ShowFontFamilyButton { get; set; }
        public bool ShowFontSizeButton { get; set; }
        public bool ShowIndentButton { get; set; }
        public bool ShowItalicButton { get; set; }
        public bool ShowJustifyButton { get; set; }
        public bool ShowLinkButton { get; set; }
        public bool ShowNewButton { get; set; }
        public bool ShowOrderedListButton { get; set; }
        public bool ShowOutdentButton { get; set; }
        public bool ShowPasteButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowTxtBGButton { get; set; }
        public bool ShowTxtColorButton { get; set; }
        public bool ShowUnderlineButton { get; set; }
        public bool ShowUnlinkButton { get; set; }

        public bool ShowTagButton
        {
            get { return btnTags.Visible; }
            set { btnTags.Visible = value; }
        }

        public void ClearTags()
        {
            btnTags.DropDownItems.Clear();
        }

        /// <summary>
        /// Junta uma etiqueta ao botão; escolhida, é escrita no lugar do cursor.
        /// </summary>
        public void addTags(string tag)
        {
            btnTags.DropDownItems.Add(tag, null, (s, e) => texto.SelectedText = tag);
        }

        public void Clear()
        {
            texto.Clear();
        }

        public void setHTML(string html)
        {
            texto.Text = html;
        }

        public string getHTML()
        {
            return texto.Text;
        }
    }
}
