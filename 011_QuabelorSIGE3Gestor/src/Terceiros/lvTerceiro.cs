/*
 * Lists third parties with code, name, NIF, phone and email columns, edits them in ivTerceiro and
 * checks the clients security action. ShowByTipo chooses both the viewer and the list to open from
 * the type.
 */
using System.Windows.Forms;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    public class lvTerceiro : ListViewer
    {
        public lvTerceiro()
        {
            SetViewerType<ivTerceiro>();
            Action = SecurityNS.Securities.Financeiro.TerceirosClientes;
            Title = MioResources.Clientes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Codigo", MioResources.Codigo, 15);
            AddColumn("Nome", MioResources.Nome, 45);
            AddColumn("NIF", MioResources.NIF, 15);
            AddColumn("Telefone", MioResources.Telefone, 15);
            AddColumn("email", MioResources.Email, 25);
        }

        public static DialogResult ShowByTipo(TerceiroTipos tipo)
        {
            // Suppliers open in lvTerceiroFornecedor; every other type, not only clients, falls
            // through to the client list.
            if (tipo == TerceiroTipos.Fornecedor)
                return Show<lvTerceiroFornecedor>(TerceiroFornecedorList.GetFornecedores());
            return Show<lvTerceiro>(TerceiroList.GetClientes());
        }
    }
}
