/*
 * Shows the PISeries list control filling a modal, screen-centred window. Run creates a new form,
 * applies the requested view types and passes the form to the control's Init. It also subscribes
 * to the control's OnOk event before ShowDialog blocks, so the control can close its window when
 * it signals OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    public class frmPISeries : FormMioBase
    {
        private ucPISeries ucPISeries1;
        private System.ComponentModel.IContainer components = null;

        public frmPISeries()
            : base()
        {
            this.InitializeComponent();
            this.Text = MioResources.PreInscricoes + " - " + MioResources.Series;
        }

        public static void Run(params ListBase.ViewTypes[] viewType)
        {
            frmPISeries form = new frmPISeries();
            form.ucPISeries1.SetViewType(viewType);
            form.ucPISeries1.Init(form, null);
            form.ucPISeries1.OnOk += form.ucPISeries1_OnOk;
            form.ShowDialog();
        }

        private void ucPISeries1_OnOk()
        {
            this.Close();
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
            this.ucPISeries1 = new ucPISeries();
            this.SuspendLayout();
            // 
            // ucPISeries1
            // 
            this.ucPISeries1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucPISeries1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPISeries1.Location = new System.Drawing.Point(0, 0);
            this.ucPISeries1.Name = "ucPISeries1";
            this.ucPISeries1.Size = new System.Drawing.Size(554, 385);
            this.ucPISeries1.TabIndex = 0;
            // 
            // frmPISeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 385);
            this.Controls.Add(this.ucPISeries1);
            this.Name = "frmPISeries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pré-Inscrições - Séries";
            this.ResumeLayout(false);
        }
    }
}
