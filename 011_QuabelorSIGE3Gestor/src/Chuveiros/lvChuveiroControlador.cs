/*
 * Lists ChuveiroControlador items with address and name columns, edits each in
 * ivChuveiroControlador, and adds a command wired to lvChuveiro.ShowByControlador; ShowByGateWay
 * limits the list to one gateway's controllers, and CreateItem stores that gateway's ID in new
 * ones.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class lvChuveiroControlador : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvChuveiroControlador()
        {
            InitializeComponent();

            this.SetViewerType<ivChuveiroControlador>();
            this.Title = Strings.MioResources.Controladores;

            // Labels the command with the Chuveiros resource string and hands it
            // lvChuveiro.ShowByControlador, whose parameter matches the ChuveiroControlador type
            // argument.
            this.AddDialogCommand<ChuveiroControlador>(QuabeLor.Strings.MioResources.Chuveiros, null, lvChuveiro.ShowByControlador, "", "");
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Endereco", Strings.MioResources.Endereco, 20);
            this.AddColumn("Nome", Strings.MioResources.Nome, 80);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvChuveiroControlador, ChuveiroControladorList>();
        }

        public static DialogResult ShowByGateWay(ChuveiroGateWay v)
        {
            return ListViewer.Show<lvChuveiroControlador, ChuveiroGateWay>((p) =>
            {
                // Refreshes the gateway's Controladores before returning them.
                p.RefreshControladores();
                return p.Controladores;
            }, v, v, "");
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase ret = base.CreateItem();

            // As in lvChuveiro, the cast assumes base.CreateItem returned a ChuveiroControlador;
            // with no parent object the reference is left as created.
            if (this.ParentObject != null) ((QuabeLor.Data.Sige3.tblChuveiroControlador)(ret as ChuveiroControlador)).refChuveiroGateWay = this.ParentObject.ID;

            return ret;
        }

    }
}
