/*
 * A modal window whose only content is a ucRelatorioExtras list that fills it, limited to the
 * extra records of one report. Run sets the view types and the report filter, then initializes the
 * list with this form as host. It subscribes to the list's OnOk so that OK closes the window, and
 * then blocks on ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra
{
    public class frmRelatorioExtras : FormMioBase
    {
        private ucRelatorioExtras ucRelatorioExtras1;
        private System.ComponentModel.IContainer components = null;

        public frmRelatorioExtras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// viewType is a params array and may be empty. The view type and filter are applied to the
        /// list before Init.
        /// </summary>
        public static void Run(Relatorio r, params ListBase.ViewTypes[] viewType)
        {
            frmRelatorioExtras frm = new frmRelatorioExtras();
            frm.ucRelatorioExtras1.SetViewType(viewType);
            frm.ucRelatorioExtras1.FilterRelatorio(r);

            frm.ucRelatorioExtras1.Init(frm, null);

            frm.ucRelatorioExtras1.OnOk += new Event(frm.ucRelatorioExtras1_OnOk);

            frm.ShowDialog();
        }

        /// <summary>
        /// Raised by the list when the user confirms; the window just closes and Run returns.
        /// </summary>
        private void ucRelatorioExtras1_OnOk()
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
            this.ucRelatorioExtras1 = new ucRelatorioExtras();
            this.SuspendLayout();
            // 
            // ucRelatorioExtras1
            // 
            this.ucRelatorioExtras1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucRelatorioExtras1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRelatorioExtras1.Location = new System.Drawing.Point(0, 0);
            this.ucRelatorioExtras1.Name = "ucRelatorioExtras1";
            this.ucRelatorioExtras1.Size = new System.Drawing.Size(554, 385);
            this.ucRelatorioExtras1.TabIndex = 0;
            // 
            // frmRelatorioExtras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 385);
            this.Controls.Add(this.ucRelatorioExtras1);
            this.Name = "frmRelatorioExtras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RelatorioExtras";
            this.ResumeLayout(false);
        }
    }
}
