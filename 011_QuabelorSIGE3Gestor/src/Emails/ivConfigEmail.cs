/*
 * Edits one e-mail template record: its type, sending server, subject and HTML body. DataBind ties
 * the simple fields to the record. The Load handler fills the rich editor from the stored message,
 * and changing the type swaps the placeholder tags the editor offers. Save writes the editor's
 * HTML back into the record before the base save runs.
 */
using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Emails;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Emails
{
    public partial class ivConfigEmail : ItemViewer
    {
        public ivConfigEmail()
        {
            InitializeComponent();
            Action = Securities.Sistema.MensagensEmail;
            Title = MioResources.Email;

            Load += ivConfigEmail_Load;
            cTipo.SelectedIndexChanged += cTipo_SelectedIndexChanged;

            lblNome.Text = MioResources.Assunto;
            cLabel1.Text = MioResources.Servidor;
        }

        /// <summary>
        /// The type is read from Item, not from the combo. Each known type clears the editor's tag
        /// list and adds the placeholders that type provides.
        /// </summary>
        void cTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Item.Tipo)
            {
                case EmailTipos.AvisoReserva:
                    textToHtml1.ClearTags();
                    textToHtml1.addTags("#Data#");
                    textToHtml1.addTags("#Refeicao#");
                    textToHtml1.addTags("#Periodo#");
                    textToHtml1.addTags("#Refeitorio#");
                    textToHtml1.addTags("#Utilizador#");
                    textToHtml1.ShowTagButton = true;
                    break;
                case EmailTipos.AvisoRefeicaoNaoUsada:
                    textToHtml1.ClearTags();
                    textToHtml1.addTags("#Processo#");
                    textToHtml1.addTags("#Nome#");
                    textToHtml1.addTags("#Mes#");
                    textToHtml1.ShowTagButton = true;
                    break;
                case EmailTipos.Dividas:
                    textToHtml1.ClearTags();
                    textToHtml1.addTags("#Nome#");
                    textToHtml1.addTags("#Dependente#");
                    textToHtml1.addTags("#TotalDivida#");
                    textToHtml1.addTags("#ListaDocsDivida#");
                    textToHtml1.addTags("#Processo#");
                    textToHtml1.ShowTagButton = true;
                    break;
                case EmailTipos.BarRecarga:
                    textToHtml1.ClearTags();
                    textToHtml1.addTags("#SaldoBar#");
                    textToHtml1.ShowTagButton = true;
                    break;
                // Other types only hide the tag button. The previous tag list is left in place.
                default:
                    textToHtml1.ShowTagButton = false;
                    break;
            }
        }

        void ivConfigEmail_Load(object sender, EventArgs e)
        {
            // The editor is always cleared first. A record with a null or empty message therefore
            // shows an empty body.
            textToHtml1.Clear();

            if (!string.IsNullOrEmpty(Item.GetMensagemWithImagens))
                textToHtml1.setHTML(Item.GetMensagemWithImagens);
        }

        public ConfigEmail Item
        {
            // Casts the base item. The result is null if the viewer holds an item of any other
            // type.
            get { return base.Item as ConfigEmail; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbAssunto.Bind(Item, "Assunto");
            // The combo lists every server, shows its SMTP value and stores its ID in
            // refConfigEmailServer.
            cbServer.Bind(Item, "refConfigEmailServer", ConfigEmailServerList.GetAll(), "ID", "SMTP");
            // The enum is stored through the record's int property and shown with EnumT.ToString.
            cTipo.Bind<EmailTipos>(Item, "TipoAsInt", EnumT.ToString);
        }

        public override QuabeLor.Result Save()
        {
            // A record with ID 0 gets InsertTemp before the message is set on it.
            if (Item.ID == 0)
                Item.InsertTemp();
            string html = textToHtml1.getHTML();
            // A null from the editor becomes an empty string, so SetMensagemWithMensagens never
            // receives null.
            if (html == null)
                html = "";
            Item.SetMensagemWithMensagens(html);
            return base.Save();
        }
    }
}
