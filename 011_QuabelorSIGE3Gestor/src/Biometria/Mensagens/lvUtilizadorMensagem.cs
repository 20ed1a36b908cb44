/*
 * Lists a user's biometric messages in a single Mensagem column and opens ivUtilizadorMensagem for
 * a row. ShowByUtilizador fills the list from Utilizador.GetMensagemBiometria, and CreateItem
 * links each new message to the list's parent object through refUtilizador.
 */
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Business.Biometria;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens {
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class lvUtilizadorMensagem : ListViewer {
        public lvUtilizadorMensagem() {
            InitializeComponent();
            SetViewerType<ivUtilizadorMensagem>();
            Icon = Resources.Biometria;
            Title =  QuabeLor.Strings.MioResources.Mensagem + " - " + MioResources.Terminais;
        }

        protected override void DataBind() {
            base.DataBind();
            AddColumn("Mensagem", MioResources.Mensagem, 100);
        }

        public static DialogResult ShowAll() {
            return ShowAll<lvUtilizadorMensagem, BMensagemUtilizadorList>();
        }

        public override IDBEntityBase CreateItem() {
            IDBEntityBase item = base.CreateItem();
            // The ID is copied only when a parent object exists; otherwise refUtilizador keeps
            // whatever the base CreateItem gave it. The cast assumes the base creates a
            // BMensagemUtilizador.
            if (ParentObject != null) (item as BMensagemUtilizador).refUtilizador = ParentObject.ID;
            return item;
        }

        public static DialogResult ShowByUtilizador(Utilizador m) {
            return Show<lvUtilizadorMensagem, Utilizador>(p => p.GetMensagemBiometria(), m, m);
        }
    }
}
