/*
 * Lists RelogioTurno records by name, opens each one in ivRelogioPontoTurno, and adds a
 * Periodicidades command that shows the selected turno's periods through
 * lvRelogioPontoPeriodo.ShowByTurno. The command is gated by the RelogioPontoPeriodo security
 * action name and by RelogioPontoTurnoTester.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Resources.Properties;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class lvRelogioPontoTurno: QuabeLor.Forms.NewForms.ListViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvRelogioPontoTurno()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivRelogioPontoTurno>();
            Title = Strings.MioResources.Turno;

            AddDialogCommand<RelogioTurno>(Strings.MioResources.Periodicidades, QuabeLor.Resources.Properties.Resources.SaidasAutorizadas, lvRelogioPontoPeriodo.ShowByTurno, RelogioPontoTurnoTester, SecurityNS.Securities.Acessos.RelogioPontoPeriodo.ActionName, "");
        }

        bool RelogioPontoTurnoTester(RelogioTurno x)
        {
            // The command works on one turno, so it is refused when more than one row is selected;
            // for example, two selected rows give false whatever their types. A single turno of
            // type Outros is also refused, and any other single turno passes.
            if (Grid.SelectedRows.Count > 1) return false;

            if (x.Tipo == RelogioPontoTurnoTipos.Outros) return false;

            return true;

        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvRelogioPontoTurno, RelogioTurnoList>();
        }

        #region Component Designer generated

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            // lvRelogioPontoTurno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvRelogioPontoTurno";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
