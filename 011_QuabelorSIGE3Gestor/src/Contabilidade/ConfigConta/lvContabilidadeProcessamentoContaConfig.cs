/*
 * Lists plan accounts in Codigo and Nome columns under the accounting-processing configuration
 * action and opens each one in ivPlano. There is no designer code: the constructor only sets the
 * viewer type, the title and the action, and ShowAll passes the method that loads the rows.
 */
using System.Windows.Forms;
using QuabeLor.Business.Planos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Planos;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Contabilidade.ConfigConta
{
    /// <summary>
    /// As contas (código e nome) com que o processamento contabilístico lança, editadas na ficha da conta.
    /// </summary>
    public class lvContabilidadeProcessamentoContaConfig : ListViewer
    {
        public lvContabilidadeProcessamentoContaConfig()
        {
            SetViewerType<ivPlano>();
            Title = MioResources.ConfigurarConta;
            Action = Securities.Financeiro.Processamentos.ProcessContabConfig;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Codigo", MioResources.Codigo, 20);
            AddColumn("Nome", MioResources.Nome, 60);
        }

        public static DialogResult ShowAll()
        {
            // The method group PlanoList.GetAllOrderByCodigo is passed as the loader, so the rows
            // come from that method and not from a list type.
            return ListViewer.Show<lvContabilidadeProcessamentoContaConfig>(PlanoList.GetAllOrderByCodigo);
        }
    }
}
