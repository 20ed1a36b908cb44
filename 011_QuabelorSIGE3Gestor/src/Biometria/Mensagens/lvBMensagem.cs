/*
 * Lists BMensagem records in name, start-date and end-date columns and opens ivBMensagem for a
 * row. It also offers a Terminais command that sends the chosen message to
 * lvBMensagemTerminal.ShowByMensagem.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens {
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvBMensagem : ListViewer {
        public lvBMensagem() {
            InitializeComponent();
            SetViewerType<ivBMensagem>();
            Icon = Resources.message;
            Title =  QuabeLor.Strings.MioResources.Mensagem;
            // The command's condition requires a non-null message, which ShowByMensagem then uses
            // to load that message's terminals.
            AddDialogCommand<BMensagem>(MioResources.Terminais, Resources.BioTerminais, lvBMensagemTerminal.ShowByMensagem, p => p != null);
        }

        protected override void DataBind() {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 40);
            AddColumn("DataInicio", MioResources.DataInicio, 30);
            AddColumn("DataFim", MioResources.DataFim, 30);
        }

        public static DialogResult ShowAll() {
            return ShowAll<lvBMensagem, BMensagemList>();
        }
    }
}
