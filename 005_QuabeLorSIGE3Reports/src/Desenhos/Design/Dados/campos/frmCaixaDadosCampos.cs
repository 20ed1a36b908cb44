/*
 * Shows a ucCaixaDadosCampos list in a modal dialog and returns the field the user picked. Run
 * creates the form and passes the view types to the control. It also passes the filter parameters
 * with the query ID. Only then does it call Init, which loads the grid, so those setters must come
 * first. The control's OnOk closes the form. After ShowDialog returns, Run reads the Order of the
 * selected field, or -1 when no row is selected.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados.campos
{
    public class frmCaixaDadosCampos : QuabeLor.Forms.FormMioBase
    {
        private ucCaixaDadosCampos ucCaixaDadosCampos1;
        private System.ComponentModel.IContainer components = null;

        public frmCaixaDadosCampos()
        {
            InitializeComponent();
            Text = CalteviaResources.Caixas_de_dados;
        }


        public static int Run(FiltrosParametrosList param, long queryid , params ListBase.ViewTypes[] viewType)
        {
            frmCaixaDadosCampos frm = new frmCaixaDadosCampos();
            frm.ucCaixaDadosCampos1.SetViewType(viewType);
            frm.ucCaixaDadosCampos1.SetFiltros (param , queryid );
            frm.ucCaixaDadosCampos1.Init(frm, null);
            frm.ucCaixaDadosCampos1.OnOk += new QuabeLor.Forms.Event(frm.OnOk);
            frm.ShowDialog();
            return frm.ucCaixaDadosCampos1.GetSelectedField();
        }

        private void OnOk()
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucCaixaDadosCampos1 = new ucCaixaDadosCampos();
            this.SuspendLayout();
            // 
            // ucCaixaDadosCampos1
            // 
            this.ucCaixaDadosCampos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucCaixaDadosCampos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCaixaDadosCampos1.Location = new System.Drawing.Point(0, 0);
            this.ucCaixaDadosCampos1.Name = "ucCaixaDadosCampos1";
            this.ucCaixaDadosCampos1.Size = new System.Drawing.Size(524, 369);
            this.ucCaixaDadosCampos1.TabIndex = 0;
            // 
            // frmCaixaDadosCampos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucCaixaDadosCampos1);
            this.Name = "frmCaixaDados";
            this.Text = "Caixas de dados";
            this.ResumeLayout(false);
        }

    }
}
