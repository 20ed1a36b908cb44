/*
 * Lists message-to-terminal links by message and terminal name and opens ivBMensagemTerminal for a
 * row. ShowAll loads every link through a BMensagemTerminalList, while ShowByMensagem shows only
 * the links of one message.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data.Sige3;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens {
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvBMensagemTerminal : ListViewer {
        public lvBMensagemTerminal() {
            InitializeComponent();
            SetViewerType<ivBMensagemTerminal>();
            Icon = Resources.hardware;
            Title =  QuabeLor.Strings.MioResources.Mensagem + " - " + MioResources.Terminais;
        }

        protected override void DataBind() {
            base.DataBind();
            AddColumn("MensagemNome", MioResources.Nome, 50);
            AddColumn("TerminalNome", MioResources.Terminal, 50);
        }

        public static DialogResult ShowAll() {
            return ShowAll<lvBMensagemTerminal, BMensagemTerminalList>();
        }

        /// <summary>
        /// The lambda reads TerminaisMensagem from the given message to fill the rows, and m is
        /// passed in both trailing arguments.
        /// </summary>
        public static DialogResult ShowByMensagem(BMensagem m) {
            return Show<lvBMensagemTerminal, BMensagem>(p => p.TerminaisMensagem, m, m);
        }
    }
}
