/*
 * Lists Requisicao records with a Nome column and an ActivaAsStr column, and opens ivRequisicao to
 * edit one. It also adds a dialog command that passes the chosen Requisicao to
 * lvRequisicaoUtilizador.ShowByRequisicao.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.Requisicoes
{
    public class lvRequisicao : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvRequisicao()
        {
            InitializeComponent();
            SetViewerType<ivRequisicao>();

            // The command is tied to the name of the PIRequisicoesEstado action. The cast to
            // secProfileAction is what gives access to ActionName.
            this.AddDialogCommand<Requisicao>(QuabeLor.Strings.MioResources.EstadoDosPedidos, QuabeLor.Properties.Resources.icon_newdoc, lvRequisicaoUtilizador.ShowByRequisicao, ((secProfileAction)SecurityNS.Securities.ComprasVendasCarregamentos.PIRequisicoesEstado).ActionName, "");

            Icon = QuabeLor.SIGE3.Gestor.Properties.Resources.requisicoes;
            Title = QuabeLor.Strings.MioResources.Pedido_de_documentos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column widths are 70 and 30. Activa is shown through its string form,
            // ActivaAsStr.
            AddColumn("Nome", QuabeLor.Strings.MioResources.Nome, 70);
            AddColumn("ActivaAsStr", QuabeLor.Strings.MioResources.Activa, 30);
        }

        public static DialogResult ShowAll()
        {
            // Static entry point that opens this viewer over a RequisicaoList.
            return ShowAll<lvRequisicao, RequisicaoList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }

}
