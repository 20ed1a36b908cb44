/*
 * Edits a letter item (PICarta) in an ItemViewer form: text fields are bound to the item, and the
 * body is kept as RTF in a rich text box with a small formatting toolbar. DataBind binds the
 * fields and loads the body through SetTexto. Save asks about missing fields, then writes the
 * box's RTF back to Item.Texto before the base save runs. The toolbar handlers only change the
 * current selection's font. SelectionChanged keeps the toggle buttons in step with that font.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas
{
    public partial class ivCartas : Forms.NewForms.ItemViewer
    {
        #region Construtor
        public ivCartas()
        {
            // InitializeComponent must run first, because every assignment below uses controls it
            // creates; the designer captions are then replaced with localized resource strings.
            InitializeComponent();
            
            btnCancel.Text = Strings.MioResources.Cancel; 
            btnOk.Text = Strings.MioResources.Ok; 
            mioLabel1.Text= Strings.MioResources.Nome + ":";
            mioLabel2.Text= Strings.MioResources.Assunto + ":";
            mioLabel5.Text= Strings.MioResources.FicheiroBase + ":";
            mioLabel3.Text= Strings.MioResources.Titulo + ":";
            mioLabel4.Text = Strings.MioResources.Assinatura_; 
            mioGroupBox1.Text = Strings.MioResources.Texto; 
            cmdNegrito.Text = Strings.MioResources.Negrito; 
            cmdItalico.Text= Strings.MioResources.Italico; 
            cmdSublinhado.Text= Strings.MioResources.Sublinhado; 
            toolStripButton3.Text= Strings.MioResources.TamanhoLetra;

            Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PICartas;

            Title = Strings.MioResources.Carta;
            txtBaseFile.TextChanged += new EventHandler(tbFicheiro_TextChanged);
            rtbTexto.TextChanged += new EventHandler(rtbTexto_TextChanged);
            
        }
        #endregion

        #region Item
        /// <summary>
        /// Typed view of the base item; the `as` cast gives null if the base item is not a PICarta,
        /// and every handler here reads Item without checking for null.
        /// </summary>
        public Business.PreInscricoes.PICarta Item
        {
            get { return base.Item as Business.PreInscricoes.PICarta; }
            set { base.Item = value; }
        }
        #endregion

        #region DataBind
        /// <summary>
        /// The base binding runs first, then the four text fields and the file path are bound by
        /// property name. The body is not bound; SetTexto copies it in as RTF.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            txtAssunto.Bind(Item, "Assunto");
            txtTitulo.Bind(Item, "Titulo");
            txtAssinatura.Bind(Item, "Assinatura");

            txtBaseFile.Bind(Item, "Ficheiro");
            SetTexto();

            
        }
        #endregion

        #region Save
        public override Result Save()
        {
            Result r = Result.NewOk();

            
            // Each empty field (Assunto, Assinatura, Titulo, in that order) asks for confirmation;
            // answering No returns a cancel result at once, so Texto is not copied and base.Save
            // is never reached.
            if (string.IsNullOrEmpty(Item.Assunto))
                if (MsgBox.Go(MsgTipo.Interrogacao, Strings.MioResources.DesejaCriarSemAssunto, MsgBots.Yes | MsgBots.No) == DialogResult.No)
                    return Result.NewOkCancel(null);
         

            if (string.IsNullOrEmpty(Item.Assinatura))
                if (MsgBox.Go(MsgTipo.Interrogacao, Strings.MioResources.DesejaCriarSemAssinatura, MsgBots.Yes | MsgBots.No) == DialogResult.No)
                    return Result.NewOkCancel(null);

        

            if (string.IsNullOrEmpty(Item.Titulo))
                if (MsgBox.Go(MsgTipo.Interrogacao, Strings.MioResources.DesejaCriarSemTitulo, MsgBots.Yes | MsgBots.No) == DialogResult.No)
                    return Result.NewOkCancel(null);

            
            // The RTF is copied into the item only after every prompt has been accepted, just
            // before the base save.
            Item.Texto = GetTexto();
            return base.Save();
        }
        #endregion
    

        #region eventos

      

        private void rtbTexto_TextChanged(object sender, EventArgs e)
        {

        }

       

        private void tbFicheiro_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a PDF-only open dialog. Only when the user presses OK are both the read-only path
        /// box and Item.Ficheiro set, so cancelling leaves the old path unchanged.
        /// </summary>
        private void cButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog savefiledialog1 = new OpenFileDialog();
                savefiledialog1.Filter = "pdf files (*.pdf)|*.pdf";

                if (savefiledialog1.ShowDialog() == DialogResult.OK)
                {
                    txtBaseFile.Text = savefiledialog1.FileName;
                    Item.Ficheiro = savefiledialog1.FileName;
                }

        }
        
        private void cmdNegrito_Click(object sender, EventArgs e)
        {
            // RichTextBox returns a null SelectionFont when the selection mixes fonts, so there is
            // no single style to toggle.
            if (rtbTexto.SelectionFont == null)
                // Não há texto por falta de selecção, saí
                return;
            //verificar se o estile Bold esta ativo
            FontStyle FontAtual = rtbTexto.SelectionFont.Style;
            //verificar se o texto é Bold
            if (rtbTexto.SelectionFont.Bold)
            {
                //retirar Bold
                FontAtual &= ~FontStyle.Bold;
            }
            else
            {
                //por Bold
                FontAtual = FontAtual | FontStyle.Bold;
            }
            // Font(prototype, style) keeps the family and size and changes only the style flags,
            // e.g. Bold|Italic with Bold cleared becomes Italic.
            rtbTexto.SelectionFont = new Font(rtbTexto.SelectionFont, FontAtual);
        }

        private void cmdItalico_Click(object sender, EventArgs e)
        {

            if (rtbTexto.SelectionFont == null)
                // Não há texto por falta de selecção, saí
                return;
            //verificar se o estile Italic esta ativo
            FontStyle FontAtual = rtbTexto.SelectionFont.Style;
            //verificar se o texto é Italic
            if (rtbTexto.SelectionFont.Italic)
            {
                //retirar Italic
                FontAtual &= ~FontStyle.Italic;
            }
            else
            {
                //por Italic
                FontAtual = FontAtual | FontStyle.Italic;
            }
            rtbTexto.SelectionFont = new Font(rtbTexto.SelectionFont, FontAtual);
        }

        private void cmdSublinhado_Click(object sender, EventArgs e)
        {
            if (rtbTexto.SelectionFont == null)
                // Não há texto por falta de selecção, saí
                return;
            //verificar se o estile Underline esta ativo
            FontStyle FontAtual = rtbTexto.SelectionFont.Style;
            //verificar se o texto é Underline
            if (rtbTexto.SelectionFont.Underline)
            {
                //retirar Underline
                FontAtual &= ~FontStyle.Underline;
            }
            else
            {
                //por Underline
                FontAtual = FontAtual | FontStyle.Underline;
            }
            rtbTexto.SelectionFont = new Font(rtbTexto.SelectionFont, FontAtual);
        }



        /// <summary>
        /// The size comes from the clicked menu item's text, which is "8", "10", "12" or "14". For
        /// example, "12" gives a 12-point font with the same family and style.
        /// </summary>
        private void toolStripButton3_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (rtbTexto.SelectionFont == null)
                // Não há texto por falta de selecção, saí
                return;
            // Convert.ToInt32 would throw if an item's text were not a whole number, so any new
            // size item needs numeric text.
            rtbTexto.SelectionFont = new Font(rtbTexto.SelectionFont.FontFamily, Convert.ToInt32(e.ClickedItem.Text), rtbTexto.SelectionFont.Style);
        }


        /// <summary>
        /// Returns RTF markup, not plain text; Save stores this string in Item.Texto.
        /// </summary>
        public string GetTexto()
        {
            return rtbTexto.Rtf;
        }

        public void SetTexto()
        {

            // The Rtf setter throws when the stored text is not valid RTF. The catch empties the
            // box, so a bad body does not stop DataBind.
            try
            {
                rtbTexto.Rtf = Item.Texto;
            }
            catch
            {
                rtbTexto.Rtf = "";
            }
        }

        /// <summary>
        /// Mirrors the selection's bold, italic and underline state onto the toolbar buttons; with
        /// a mixed selection (null font) the buttons keep their previous state.
        /// </summary>
        private void rtbTexto_SelectionChanged(object sender, EventArgs e)
        {
            if(rtbTexto.SelectionFont != null)
            {
                cmdNegrito.Checked = rtbTexto.SelectionFont.Bold;
                cmdItalico.Checked = rtbTexto.SelectionFont.Italic;
                cmdSublinhado.Checked = rtbTexto.SelectionFont.Underline;
            }
        }
        #endregion
    }

}
