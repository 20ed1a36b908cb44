/*
 * Lists PIHistorico state-change entries, either all of them or those of one pre-registered
 * person, and opens ivPIHistorico to edit a row. The columns show school year, grade, date and
 * state as text.
 */
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.PIHistoricos;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public class lvPIHistorico : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvPIHistorico()
        {
            InitializeComponent();
            this.SetViewerType<ivPIHistorico>();
            this.Action = SecurityNS.Securities.Utilizadores.PreInscricoes.PreInscritos;

            this.Title = "Histórico de pré-Inscrições";
            // These run after InitializeComponent, which sets CanEdit and CanDelete to false, so
            // editing and deleting end up enabled while CanNew stays false.
            CanEdit = true;
            CanDelete = true;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("AnoLectivoAsString", "Ano Letivo", 25);
            AddColumn("AnoEscolarAsString", "Ano", 25);
            AddColumn("DataAsString", "Data", 25);
            AddColumn("EstadoAsString", "Estado", 25);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPIHistorico, PIHistoricoList>();
        }
        public static DialogResult ShowByUser(PIUtilizador ut)
        {
            // The lambda captures ut, so the loader returns only that person's entries; ut is also
            // handed to Show.
            return Show<lvPIHistorico>(() => PIHistoricoList.GetByUtilizador(ut), ut, "");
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
            this.SuspendLayout();
            // 
            // lvPIHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanDelete = false;
            this.CanEdit = false;
            this.CanNew = false;
            this.Name = "lvPIHistorico";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
