/*
 * Lists Chuveiro items with one Numero column and opens each in ivChuveiro; ShowAll lists every
 * item, ShowByControlador lists one controller's items, and CreateItem links a new item to a
 * parent when one is set.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class lvChuveiro : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvChuveiro()
        {
            InitializeComponent();

            this.SetViewerType<ivChuveiro>();
            this.Title = Strings.MioResources.Chuveiros;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Numero", Strings.MioResources.Numero, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvChuveiro, ChuveiroList>();
        }

        public static DialogResult ShowByControlador(ChuveiroControlador v)
        {
            return ListViewer.Show<lvChuveiro, ChuveiroControlador>((p) =>
            {
                // Reloads the controller's Chuveiros before returning them to the list.
                p.RefreshChuveiros();
                return p.Chuveiros;
            }, v, v, ""); 
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase ret = base.CreateItem();

            // Writes the parent's ID into the new row's controller reference; this relies on
            // base.CreateItem returning a Chuveiro and is skipped when the list has no parent
            // object.
            if (this.ParentObject != null) ((QuabeLor.Data.Sige3.tblChuveiro)(ret as Chuveiro)).refChuveiroControlador = this.ParentObject.ID;

            return ret;
        }
    }
}
