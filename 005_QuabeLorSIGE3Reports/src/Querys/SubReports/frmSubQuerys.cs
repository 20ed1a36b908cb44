/*
 * Hosts the query list control in a modal window. Run builds the form, hands the requested view
 * types to the control and initialises it with the form and a null argument. It then closes the
 * window when the control raises OnOk.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Querys.SubReports
{
    public class frmSubQuerys : FormMioBase
    {
        ucSubQuerys ucSubQuerys1;
        IContainer components = null;

        public frmSubQuerys(){ InitializeComponent(); }

        public static void Run(params ViewTypes[] viewType)
        {
            frmSubQuerys frm = new frmSubQuerys();
            frm.ucSubQuerys1.SetViewType(viewType);
            frm.ucSubQuerys1.Init(frm, null);

            frm.ucSubQuerys1.OnOk += new Event(frm.OnOk);

            frm.ShowDialog();
        }

        /// <summary>
        /// Closing the modal form ends the ShowDialog call in Run.
        /// </summary>
        void OnOk() { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.ucSubQuerys1 = new ucSubQuerys();
            this.SuspendLayout();
            // 
            // ucSubQuerys1
            // 
            this.ucSubQuerys1.BackColor = Color.WhiteSmoke;
            this.ucSubQuerys1.Dock = DockStyle.Fill;
            this.ucSubQuerys1.Location = new Point(0, 0);
            this.ucSubQuerys1.Name = "ucSubQuerys1";
            this.ucSubQuerys1.Size = new Size(524, 369);
            this.ucSubQuerys1.TabIndex = 0;
            // 
            // frmSubQuerys
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 369);
            this.Controls.Add(this.ucSubQuerys1);
            this.Name = "frmQuerys";
            this.Text = "Querys";
            this.ResumeLayout(false);
        }
    }
}
