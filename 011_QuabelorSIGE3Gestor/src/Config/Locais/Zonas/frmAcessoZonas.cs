/*
 * Modal window whose only content is a ucAcessoZonas list filling the client area. Run creates the
 * window, passes the view types to the list, initialises the list with the window, subscribes to
 * its OnOk event and shows the window. Raising OnOk closes the window.
 */
namespace QuabeLor.SIGE3.Gestor.Config.Locais.Zonas
{
    using System.Windows.Forms;
    using QuabeLor.Forms;
    using QuabeLor.Strings;
    using static QuabeLor.Forms.ListBase;

    public class frmAcessoZonas : FormMioBase
    {
        private ucAcessoZonas ucAcessosZonas1;
        private System.ComponentModel.IContainer components = null;

        public frmAcessoZonas()
        {
            this.InitializeComponent();
            this.Text = MioResources.Zonas;
        }

        public static void Run(params ViewTypes[] viewType)
        {
            var f = new frmAcessoZonas();
            f.ucAcessosZonas1.SetViewType(viewType);
            f.ucAcessosZonas1.Init(f, null);
            f.ucAcessosZonas1.OnOk += new Event(f.OnOk);
            f.ShowDialog();
        }

        /// <summary>
        /// Closing ends the ShowDialog call in Run.
        /// </summary>
        private void OnOk()
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucAcessosZonas1 = new ucAcessoZonas();
            this.SuspendLayout();
            // 
            // ucAcessosZonas1
            // 
            this.ucAcessosZonas1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucAcessosZonas1.Dock = DockStyle.Fill;
            this.ucAcessosZonas1.Location = new System.Drawing.Point(0, 0);
            this.ucAcessosZonas1.Name = "ucAcessosZonas1";
            this.ucAcessosZonas1.Size = new System.Drawing.Size(361, 293);
            this.ucAcessosZonas1.TabIndex = 0;
            // 
            // frmAcessoZonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 320);
            this.Controls.Add(this.ucAcessosZonas1);
            this.Name = "frmZonas";
            this.Text = "Zonas";
            this.ResumeLayout(false);
        }
    }
}
