/*
 * Lists pass sales in a grid with product, start, end, quantity, used quantity and zone columns,
 * and opens ivUtilizadorPasses for each row. ShowAll lists every record, while ShowByUser loads
 * only one user's records through GetByUser. When a parent user object is set, CreateItem copies
 * that user's ID and bus zone into each new item.
 */
using System.Windows.Forms;
using QuabeLor.Business.Pendentes.Vendas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Passes {
    public partial class lvUtilizadorPasses : ListViewer {
        public lvUtilizadorPasses() {
            InitializeComponent();
            SetViewerType<ivUtilizadorPasses>();
        }

        public static DialogResult ShowAll() {
            return ShowAll<lvUtilizadorPasses, VendaPendenteBUSList>();
        }

        protected override void DataBind() {
            base.DataBind();
            AddColumn("NomeProduto", MioResources.Produto, 30);
            AddColumn("InicioStr", MioResources.Inicio, 19);
            AddColumn("FimStr", MioResources.Fim, 19);
            AddColumn("Quantidade", MioResources.Qtd, 17);
            AddColumn("QuantidadeUsada", MioResources.QtdUsada, 17);
            AddColumn("ZonaCompra", MioResources.Zona, 17);
        }

        public static DialogResult ShowByUser(QuabeLor.Business.Utilizadores.Utilizador user) {
            return Show<lvUtilizadorPasses, QuabeLor.Business.Utilizadores.Utilizador>(p => VendaPendenteBUSList.GetByUser(p), user, user, MioResources.PassesUtilizador);
        }
        public override QuabeLor.Data.IDBEntityBase CreateItem() {
            var result = base.CreateItem();

            // Without a parent object, as when the list is opened through ShowAll, new items are
            // left with no user or zone set here.
            if (ParentObject != null) {
                (result as VendaPendenteBUS).refUtilizador = ParentObject.ID;
                (result as VendaPendenteBUS).refBusZona = ((QuabeLor.Business.Utilizadores.Utilizador)ParentObject).refBusZona;
            }
            return result;
        }
    }
}
