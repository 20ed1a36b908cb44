/*
 * Shows a read-only status board of shower controllers, with new, edit and delete all disabled and
 * hidden. Each row shows its gateway, controller, a status icon and a time in minutes. The one
 * command, LimparAviso, is enabled by LimparAvisoTester only for status 2 or higher, and it writes
 * back the status lowered by 2.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Resources.Properties;
using SecurityNS;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public class lvChuveirosDashboard : ListViewer
    {
        public lvChuveirosDashboard()
            : base()
        {
			// InitializeComponent never creates a container here, so components stays null and
			// Dispose skips it.
			components = null;            
			InitializeComponent();
            Title = MioResources.DashBoard;
            AddCommand<ChuveirosDashboard>(MioResources.LimparAviso, null, LimparAviso, LimparAvisoTester);

        }
        private System.ComponentModel.IContainer components;
        protected override void DataBind()
        {
            base.DataBind();
            
            AddColumn("Nomeg", MioResources.GateWay, 30);
            AddColumn("Nomec", MioResources.Controlador, 30);
            // The integer satus value of each row is turned into a 16-pixel icon by
            // GetImagemStatus.
            AddImageColumn<int>("satus", MioResources.Estado, 20, GetImagemStatus);
            AddColumn("Tempo", MioResources.Tempo+"(m)", 20);
        }

        public bool LimparAviso(ChuveirosDashboard c)
        {
            if (c == null) return false;
            // Subtracting 2 maps status 3 to 1 and status 2 to 0, both icons without the
            // alarmclock image. The controller is addressed by the dashboard row's ID.
            QuabeLor.Business.Chuveiros.Chuveirostatus.ActualizarControlador(c.ID, c.satus - 2);
            return true;
        }
        public bool LimparAvisoTester(ChuveirosDashboard c)
        {
            if (c == null) return false;
            // Statuses 0 and 1 have nothing to clear. This keeps the subtraction above from going
            // below zero for those rows.
            if (c.satus < 2) return false;
            return true;
        }
        private Image GetImagemStatus(int c)
        {
            // 0 shows Cancel, 1 shows Ok, and both 2 and 3 show alarmclock. Any other value,
            // negatives included, falls back to Cancel.
            switch (c) 
            { 
                case 0:
                    return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel, 16);
                case 1:
                    return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Ok, 16);
                case 2:
                    return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.alarmclock, 16);
                case 3:
                    return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.alarmclock, 16);
                default:
                    return QuabeLor.Forms.NewForms.BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.Cancel, 16);
            }
        }
        public static DialogResult ShowAll(ChuveirosDashboard x)
        {
            return ShowAll<lvChuveirosDashboard, ChuveirosDashboardList>();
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
            // lvChuveirosDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = false;
            this.CanEdit = false;
            this.CanNew = false;
            this.HideApagar = true;
            this.HideEdit = true;
            this.HideNew = true;
            this.Name = "lvChuveirosDashboard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
