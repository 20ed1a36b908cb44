/*
 * Lists supplement records and opens ivSuplementos to edit each row. ShowAll loads every record.
 * ShowByUser loads only one user's records through GetByUser and passes that user in as the
 * parent. When a parent is present, CreateItem stamps its ID into refUtilizador on each new
 * supplement.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business;
using QuabeLor.Data; 
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Suplementos
{
    public partial class lvSuplementos : ListViewer
    {
        public lvSuplementos()
        {
            InitializeComponent();

            SetViewerType<ivSuplementos>();
            Title = MioResources.Suplementos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each column reads a string-formatted property of the row; the widths are 15, 25, 25
            // and 25.
            AddColumn("ValorAsStr", QuabeLor.Strings.MioResources.Valor, 15);
            AddColumn("PeriodicidadeAsStr", QuabeLor.Strings.MioResources.Periodicidade, 25);
            AddColumn("DataInicioAsStr", MioResources.DataInicial, 25);
            AddColumn("DataFimAsStr", MioResources.DataFim, 25);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvSuplementos, Business.Utilizadores.Suplementos.UtilizadorSuplementoList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // The lambda gets the Utilizador and loads only that user's supplements, titled with
            // the Suplementos resource.
            return ListViewer.Show<lvSuplementos, Utilizador>(p => Business.Utilizadores.Suplementos.UtilizadorSuplementoList.GetByUser(p), user, user, MioResources.Suplementos);
        }

        public override Data.IDBEntityBase CreateItem()
        {
            IDBEntityBase entity = base.CreateItem();

            // Without a parent object, refUtilizador keeps whatever value base.CreateItem gave it.
            if (ParentObject != null)
                ((entity) as Business.Utilizadores.Suplementos.UtilizadorSuplemento).refUtilizador = ParentObject.ID;

            return entity;
        }
    }
}
