/*
 * Lists user-group-to-warehouse links. Each row is edited in ivUtilizadorGrupoArmazem, and the
 * list shows one warehouse-name column. ShowByGrupo fills the list from a group's GetArmazens and
 * passes that group along, and CreateItem stamps the parent's ID on new rows. ShowAll lists the
 * whole UtilizadorGrupoArmazemList unfiltered.
 */
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;
using Securities = SecurityNS.Securities;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class lvUtilizadorGrupoArmazem : ListViewer
    {
        public lvUtilizadorGrupoArmazem()
        {
            InitializeComponent();
            // This registers ivUtilizadorGrupoArmazem as the viewer used to open rows.
            SetViewerType<ivUtilizadorGrupoArmazem>();
            base.Icon = Resources.Properties.Resources.armazem;
            base.Title = MioResources.GrupoArmazem;
        }
        
        protected override void DataBind()
        {
            base.DataBind();
            // The single column shows ArmazemNome under the "Nome" caption, 100 pixels wide.
            AddColumn("ArmazemNome", MioResources.Nome, 100);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem() as UtilizadorGrupoArmazem;
            // Links each new row to the parent group when one is set, as ShowByGrupo does.
            if (ParentObject != null)
                item.refUtilizadorGrupo = ParentObject.ID;
            return item;
        }

        public static System.Windows.Forms.DialogResult ShowByGrupo(UtilizadorGrupo ug)
        {
            // Rows come from ug.GetArmazens(), and ug is passed twice, with an empty string as the
            // last argument.
            return Show<lvUtilizadorGrupoArmazem, UtilizadorGrupo>(
                    p => p.GetArmazens(), 
                    ug, ug, "");
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvUtilizadorGrupoArmazem, UtilizadorGrupoArmazemList>();
        }
    }
}
