/*
 * Sets up a list viewer for message sending rules: the item editor type, the title, no deleting,
 * and a name column.
 */
using System.Windows.Forms;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Mensagens.Configuracoes
{
    /// <summary>
    /// As regras de envio de mensagens; Novo e Editar abrem a regra (ivMensagemRegraEnvio).
    /// </summary>
    public class lvMensagemRegraEnvio : ListViewer
    {
        public lvMensagemRegraEnvio()
        {
            SetViewerType<ivMensagemRegraEnvio>();
            Title = MioResources.RegrasEnvios;
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            // Pairs this viewer with MensagemRegraEnvioList in the generic ShowAll and returns its
            // dialog result.
            return ShowAll<lvMensagemRegraEnvio, MensagemRegraEnvioList>();
        }
    }
}
