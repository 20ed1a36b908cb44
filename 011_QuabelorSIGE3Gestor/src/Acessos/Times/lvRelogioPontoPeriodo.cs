/*
 * Lists RelogioPerfilHorario periods by turno name and week, and opens each one in
 * ivRelogioPontoPeriodo. ShowAll loads through RelogioPerfilHorarioList. ShowByTurno loads the
 * periods of a single turno, and CreateItem stamps the list's ParentObject onto each new period.
 */
using System.Windows.Forms;
using QuabeLor.Business.TempoIO;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times
{
    public class lvRelogioPontoPeriodo: QuabeLor.Forms.NewForms.ListViewer
    {
         /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public lvRelogioPontoPeriodo():base()
        {
            InitializeComponent();
            SetViewerType<ivRelogioPontoPeriodo>();
            Title = Strings.MioResources.Periodo;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("TurnoNome", Strings.MioResources.Nome, 70);
            AddColumn("Semana", Strings.MioResources.Semana, 30);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvRelogioPontoPeriodo, RelogioPerfilHorarioList>();
        }


        public static DialogResult ShowByTurno(RelogioTurno u)
        {
            // This is the Periodicidades command of lvRelogioPontoTurno; the rows shown come from
            // RelogioPerfilHorarioList.GetByTurno for the chosen turno u.
            return ListViewer.Show<lvRelogioPontoPeriodo, RelogioTurno>(p => RelogioPerfilHorarioList.GetByTurno(p), u, u, "");
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var i = base.CreateItem();

            // When the list has a parent, a new period gets that parent's ID in refRelogioTurno;
            // for example, a parent with ID 7 gives refRelogioTurno 7. With no parent, the field
            // keeps whatever base.CreateItem set.
            if (ParentObject != null) (i as RelogioPerfilHorario).refRelogioTurno = ParentObject.ID;

            return i;
        }

        #region Component Designer generated code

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
            // lvRelogioPontoPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvRelogioPontoPeriodo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
     
    }
}
