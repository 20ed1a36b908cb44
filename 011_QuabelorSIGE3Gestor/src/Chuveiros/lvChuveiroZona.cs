/*
 * Lists shower zones by description, with ivChuveiroZona as editor. Two commands lead on from
 * here: one to the gateways of the selected zone, and one to the controller dashboard.
 */
using System.Windows.Forms;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public class lvChuveiroZona : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvChuveiroZona()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivChuveiroZona>();
            Title = MioResources.Zonas;
            // The selected zone goes to lvChuveiroGateWay.ShowByZona, which limits the list to
            // that zone and makes it the parent of new gateways.
            this.AddDialogCommand<ChuveiroZona>(MioResources.GateWays, null, lvChuveiroGateWay.ShowByZona);
            // lvChuveirosDashboard.ShowAll ignores its argument and always lists every dashboard
            // row. The fourth argument names the ChuveirosZonas security action, and ItemCommand
            // is set to false on the returned command.
            this.AddDialogCommand<ChuveirosDashboard>(MioResources.DashBoard, null, lvChuveirosDashboard.ShowAll, Securities.Sistema.Rede.Chuveiros.ChuveirosZonas.ActionName).ItemCommand=false;
			
        }
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Descricao", MioResources.Descricao, 100);
        }
        public static DialogResult ShowAll()
        {
            return ShowAll<lvChuveiroZona, ChuveiroZonaList>();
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
            this.SuspendLayout();
            // 
            // lvChuveiroZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvChuveiroZona";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
