using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Contabilidade.ModoPagamentos
{
    /// <summary>
    /// Lista dos modos de pagamento (aberta do botão do combo de modo de pagamento da ficha do terceiro).
    /// </summary>
    public class lvModoPagamento : ListViewer
    {
        public lvModoPagamento()
        {
            SetViewerType<ivModoPagamento>();
            Action = SecurityNS.Securities.Financeiro.Configuracao.ModosPagamento;
            Title = MioResources.ModosPagamento;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 60);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvModoPagamento, ModoPagamentoList>();
        }
    }
}
