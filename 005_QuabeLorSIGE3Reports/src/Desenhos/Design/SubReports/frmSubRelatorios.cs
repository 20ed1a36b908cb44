/*
 * Opens a modal window with a docked sub-report list control, either unfiltered or limited to a
 * parent report and a list of drawings. Both Run overloads set the control's view types, call
 * Init, subscribe to its OnOk event and show the dialog. OnOk then closes the window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports
{
    public class frmSubRelatorios : FormCalteviaBase
    {
        private ucSubRelatorios ucSubRelatorios1;
        private System.ComponentModel.IContainer components = null;

        public frmSubRelatorios()
        {
            InitializeComponent();

            this.Text = CalteviaResources.Sub_relatorios;
        }

        public static void Run(params ViewTypes[] viewType)
        {
            frmSubRelatorios frm = new frmSubRelatorios();
            frm.ucSubRelatorios1.SetViewType(viewType);
            frm.ucSubRelatorios1.Init(frm, null);
            frm.ucSubRelatorios1.OnOk += frm.OnOk;
            frm.ShowDialog();
        }

        /// <summary>
        /// The parent report and the drawing-list filter are set on the control before Init runs,
        /// whereas the first overload leaves both unset.
        /// </summary>
        public static void Run(Relatorio r, DesenhoList dl, params ViewTypes[] viewType)
        {
            frmSubRelatorios frm = new frmSubRelatorios();
            frm.ucSubRelatorios1.SetViewType(viewType);
            frm.ucSubRelatorios1.RelatorioPai = r;
            frm.ucSubRelatorios1.FilterByDesenhoList(dl); 
            frm.ucSubRelatorios1.Init(frm, null);
            frm.ucSubRelatorios1.OnOk += frm.OnOk;
            frm.ShowDialog();
        }

        /// <summary>
        /// Closes the window when the control raises OnOk, since Run subscribes this handler before
        /// ShowDialog.
        /// </summary>
        void OnOk()
        {
            Close();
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
            this.ucSubRelatorios1 = new QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports.ucSubRelatorios();
            this.SuspendLayout();
            // 
            // ucSubRelatorios1
            // 
            this.ucSubRelatorios1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucSubRelatorios1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSubRelatorios1.Location = new System.Drawing.Point(0, 0);
            this.ucSubRelatorios1.Name = "ucSubRelatorios1";
            this.ucSubRelatorios1.Size = new System.Drawing.Size(524, 369);
            this.ucSubRelatorios1.TabIndex = 0;
            // 
            // frmSubRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucSubRelatorios1);
            this.Name = "frmSubRelatorios";
            this.Text = "SubRelatórios";
            this.ResumeLayout(false);

        }
    }
}
