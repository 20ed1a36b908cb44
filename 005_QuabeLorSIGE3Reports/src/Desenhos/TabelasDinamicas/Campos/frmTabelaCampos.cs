/*
 * Modal window that fills its whole area with a ucTabelaCampos list, set up by one of two static
 * Run overloads. Each overload sets the view types and filter parameters, with an optional Grupo
 * filter, then calls Init to bind the list to this form before ShowDialog. The list's OnOk event
 * closes the window.
 */
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Relatorios.FilterForm;


namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos
{
    public class frmTabelaCampos : FormCalteviaBase
    {
        private ucTabelaCampos ucTabelaCampos1;
        private System.ComponentModel.IContainer components = null;

        public frmTabelaCampos()
        {
            InitializeComponent();
            this.Text = CalteviaResources.Campos;
        }

        public static void Run(FiltrosParametrosList param, params ListBase.ViewTypes[] viewType)
        {
            frmTabelaCampos f = new frmTabelaCampos();
            f.ucTabelaCampos1.SetViewType(viewType);
            f.ucTabelaCampos1.SetFiltros(param);
            f.ucTabelaCampos1.Init(f, null);
            f.ucTabelaCampos1.OnOk += new Event(f.OnOk);
            f.ShowDialog();
        }

        /// <summary>
        /// Same sequence as the other overload, with FilterByGrupo called before SetFiltros and
        /// Init.
        /// </summary>
        public static void Run(Grupo r, FiltrosParametrosList param, params ListBase.ViewTypes[] viewType)
        {
            frmTabelaCampos f = new frmTabelaCampos();
            f.ucTabelaCampos1.SetViewType(viewType);
            f.ucTabelaCampos1.FilterByGrupo(r);
            f.ucTabelaCampos1.SetFiltros(param);
            f.ucTabelaCampos1.Init(f, null);
            f.ucTabelaCampos1.OnOk += new Event(f.OnOk);
            f.ShowDialog();
        }

        #region Cabeçalho

        /// <summary>
        /// Handles the list's OnOk event, which both Run overloads wire up; closing the window ends
        /// the ShowDialog call that Run is waiting on.
        /// </summary>
        private void OnOk()
        {
            Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.ucTabelaCampos1 = new ucTabelaCampos();
            this.SuspendLayout();
            // 
            // ucTabelaCampos1
            // 
            this.ucTabelaCampos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTabelaCampos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabelaCampos1.Location = new System.Drawing.Point(0, 0);
            this.ucTabelaCampos1.Name = "ucTabelaCampos1";
            this.ucTabelaCampos1.Size = new System.Drawing.Size(524, 369);
            this.ucTabelaCampos1.TabIndex = 0;
            // 
            // frmTabelaCampos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucTabelaCampos1);
            this.Name = "frmTabelasCampos";
            this.Text = "Campos";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
