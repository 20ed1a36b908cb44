/*
 * Lists shower gateways by IP and description, with ivChuveiroGateWay as editor. A per-row command
 * opens the controllers of the selected gateway. ShowByZona restricts the list to one zone, and
 * CreateItem stamps new gateways with the parent's ID.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public class lvChuveiroGateWay : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvChuveiroGateWay()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivChuveiroGateWay>();
            Title = MioResources.GateWays;
            // The selected gateway is handed to lvChuveiroControlador.ShowByGateWay, which lists
            // only that gateway's controllers.
            this.AddDialogCommand<ChuveiroGateWay>(MioResources.Controladores, null, lvChuveiroControlador.ShowByGateWay);

        }
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("IP", MioResources.IP, 20);
            AddColumn("Descricao", MioResources.Descricao, 80);

        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvChuveiroGateWay, ChuveiroGateWayList>();
        }

        public static DialogResult ShowByZona(ChuveiroZona v)
        {
            // The zone is passed twice to Show after the loader. GateWays is read only after
            // RefreshGateWays runs on the zone.
            return Show<lvChuveiroGateWay, ChuveiroZona>(p =>
            {
                p.RefreshGateWays();
                return p.GateWays;
            }
                                                          , v, v);
        }

        /// <summary>
        /// When there is a parent, a gateway created here gets refChuveiroZona set to that parent's
        /// ID. For example, a gateway added from zone 5's list is linked to zone 5. Without a
        /// parent, the field is left as the base created it.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var r = base.CreateItem();
            if (ParentObject != null) ((r as ChuveiroGateWay)).refChuveiroZona = ParentObject.ID;
            return r;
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
