/*
 * Edits a BMensagemTerminal, the link between a message and a terminal. The constructor localizes
 * the title, the icon and the captions. DataBind binds the terminal combo to refTerminal and shows
 * the linked message's name in a read-only label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens
{
    public partial class ivBMensagemTerminal : Forms.NewForms.ItemViewer
    {
        public ivBMensagemTerminal()
        {
            InitializeComponent();

            Title = Strings.MioResources.Mensagem + " - " + Strings.MioResources.Terminal;
            Icon = Resources.Properties.Resources.hardware;

            mioGroupBox1.Text = Strings.MioResources.Mensagem;
            mioLabel5.Text = Strings.MioResources.Terminal + ":";
        }

        public Business.Biometria.BMensagemTerminal Item
        {
            get { return base.Item as Business.Biometria.BMensagemTerminal; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The choices come from SelectTerminaisMensagens on the application database. This
            // query runs again on every DataBind call.
            cbTerminal.Bind<Business.Biometria.BTerminalList>(Item, "refTerminal", 
                Business.Biometria.BTerminalList.SelectTerminaisMensagens(Sige3.Business.Sige3AppBase.Database));

            // The label keeps its previous text when the item or its message is null.
            if(Item != null && Item.Mensagem != null)
                lbNome.Text = Item.Mensagem.Nome;
        }
    }
}
