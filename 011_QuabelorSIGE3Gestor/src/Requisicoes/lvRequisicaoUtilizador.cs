using System.Windows.Forms;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Requisicoes
{
    /// <summary>
    /// The users' requests of one request type, with their state. Each opens in ivRequisicaoUtilizador, where
    /// they are marked ready or delivered; requests are made elsewhere, so this list adds none.
    /// </summary>
    public class lvRequisicaoUtilizador : ListViewer
    {
        public lvRequisicaoUtilizador()
        {
            SetViewerType<ivRequisicaoUtilizador>();
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.PIRequisicoesEstado;
            Icon = QuabeLor.Resources.Properties.Resources.Utilizadores;
            Title = QuabeLor.Strings.MioResources.EstadoDosPedidos;
            CanNew = false;
            HideNew = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("NomeUtilizador", QuabeLor.Strings.MioResources.Utilizador, 40);
            AddColumn("DataPedidoAsStr", QuabeLor.Strings.MioResources.DataPedido, 20);
            AddColumn("DataPrevistaEntregaAsStr", QuabeLor.Strings.MioResources.DataPrevistaEntrega, 20);
            AddColumn("Pronta", QuabeLor.Strings.MioResources.Pronta, 10);
            AddColumn("Entregue", QuabeLor.Strings.MioResources.Entregue, 10);
        }

        public static DialogResult ShowByRequisicao(Requisicao requisicao)
        {
            return Show<lvRequisicaoUtilizador>(() => RequisicaoUtilizadorList.GetByRequisicao(requisicao), requisicao,
                QuabeLor.Strings.MioResources.EstadoDosPedidos + " - " + requisicao.Nome);
        }
    }
}
