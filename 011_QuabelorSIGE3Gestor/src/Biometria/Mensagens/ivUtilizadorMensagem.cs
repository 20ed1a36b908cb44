/*
 * Edits one user message: the constructor sets the localized title, icon and labels, and DataBind
 * ties the text box and the two numeric fields to the item's Mensagem, NumeroDias and Repeticoes
 * properties.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Biometria;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens {
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class ivUtilizadorMensagem : ItemViewer {
        public ivUtilizadorMensagem() {
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.Mensagem;
            Icon = Resources.message;
            mioLabel1.Text = QuabeLor.Strings.MioResources.Mensagem + ":";
            lbRepeticoes.Text = QuabeLor.Strings.MioResources.Repeticoes + ":";
            lbNumeroDias.Text = QuabeLor.Strings.MioResources.NumeroDias + ":";
        }

        /// <summary>
        /// Typed view of the base item; the getter returns null when the current item is not a
        /// BMensagemUtilizador.
        /// </summary>
        public new BMensagemUtilizador Item {
            get { return base.Item as BMensagemUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind() {
            base.DataBind();

            // Overrides the designer's 1024-character limit before binding, so the message box
            // accepts at most 24 characters.
            tbMensagem.MaxLength = 24;
            tbMensagem.Bind(Item,"Mensagem");
            cNumero.Bind(Item, "NumeroDias");
            cRepeticoes.Bind(Item, "Repeticoes");
        }
    }
}
