/*
 * Hosts an ucUltimoTempos control that fills a modal window, opened through the static Run method.
 * Run passes the requested view types to the control, calls Init with the new form, and subscribes
 * to the control's OnOk event so that it closes the window. It then blocks in ShowDialog until the
 * window closes.
 */
namespace QuabeLor.SIGE3.Gestor {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor;
    using QuabeLor.Data;
    using QuabeLor.Business;
    using QuabeLor.Business.Acessos.UltimosTempos;
    using QuabeLor.Business.SIGE3;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Containers;

    public class frmUltimoTempos : FormMioBase {
        private ucUltimoTempos ucUltimoTempos1;
        private System.ComponentModel.Container components = null;

        public frmUltimoTempos() {
            InitializeComponent();
            Text = Strings.MioResources.UltimosTempos; 
         }

        //Run
        public static void Run(params QuabeLor.Forms.ListBase.ViewTypes[] viewType) {
            frmUltimoTempos frm = new frmUltimoTempos();

            frm.ucUltimoTempos1.SetViewType(viewType);
            frm.ucUltimoTempos1.Init(frm, null);

            // The handler is attached after Init, so an OnOk raised during Init would not close
            // the form.
            frm.ucUltimoTempos1.OnOk += frm.OnOk;
            frm.ShowDialog();
         }
                  
        private void OnOk() 
        {
            this.Close();   
        }




        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.ucUltimoTempos1 = new QuabeLor.SIGE3.Gestor.ucUltimoTempos();
            this.SuspendLayout();
            // 
            // ucUltimoTempos1
            // 
            this.ucUltimoTempos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucUltimoTempos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUltimoTempos1.Location = new System.Drawing.Point(0, 0);
            this.ucUltimoTempos1.Name = "ucUltimoTempos1";
            this.ucUltimoTempos1.Size = new System.Drawing.Size(600, 400);
            this.ucUltimoTempos1.TabIndex = 0;
            // 
            // frmUltimoTempos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.ucUltimoTempos1);
            this.Name = "frmUltimoTempos";
            this.Text = "Últimos Tempos";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
