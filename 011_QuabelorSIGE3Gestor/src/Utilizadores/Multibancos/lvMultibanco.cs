/*
 * Lists ReferenciaUtilizador records and opens each one in ivMultibanco, with the delete, close
 * and edit actions hidden. ShowAll lists every reference. ShowByUser lists one user's references
 * through ReferenciaUtilizadorList.GetByUtilizador. CreateItem links each new item to the parent
 * object's ID when a parent is set.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.MB;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Multibancos
{
    public partial class lvMultibanco : ListViewer
    {
        public lvMultibanco()
        {
            InitializeComponent();

            this.SetViewerType<ivMultibanco>();

            this.HideApagar = true;
            this.HideFechar = true;
            this.HideEdit = true;

            this.Title = CalteviaResources.ReferenciasMultiBanco;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // There are five columns, each of width 20, keyed by the ReferenciaUtilizador property
            // names.
            this.AddColumn("Entidade", CalteviaResources.Entidade, 20);
            this.AddColumn("Referencia", CalteviaResources.Referencia, 20);
            this.AddColumn("MontanteMinimo", CalteviaResources.MontanteMinimo, 20);
            this.AddColumn("MontanteMaximo", CalteviaResources.MontanteMaximo, 20);
            this.AddColumn("DataLimite", CalteviaResources.DataValidade, 20);
        }

        #region "Overrides"
        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvMultibanco, ReferenciaUtilizadorList>();
        }

        public static DialogResult ShowByUser(QuabeLor.Business.Utilizadores.Utilizador user)
        {
            // The lambda's p is the user passed next, so GetByUtilizador loads only that user's
            // references.
            return ListViewer.Show<lvMultibanco, QuabeLor.Business.Utilizadores.Utilizador>(p => ReferenciaUtilizadorList.GetByUtilizador(p), user, user, CalteviaResources.ReferenciasMB);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // When there is no parent object, refUtilizador keeps whatever value base.CreateItem
            // gave it.
            if (this.ParentObject != null)
                (item as ReferenciaUtilizador).refUtilizador = this.ParentObject.ID;

            return item;
        }
        #endregion
    }
}
