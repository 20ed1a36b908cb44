/*
 * Shows classes across all activities in one grid, with the activity, level, class name, enrolment
 * count, vacancies and waiting count side by side. Only ShowAll opens it. It has no parent-bound
 * Show method and no CreateItem override. Three commands on a selected class open its enrolled
 * users, its schedule and its waiting list. Each command receives ActividadeTester, which rejects
 * selections of more than one row.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public class lvActividadeTurmaArvore : QuabeLor.Forms.NewForms.ListViewer
    {
        public lvActividadeTurmaArvore()
        {
            InitializeComponent();

            base.SetViewerType<QuabeLor.SIGE3.Gestor.Actividades.ivActividadeTurmaArvore>();

            base.Icon = QuabeLor.Resources.Properties.Resources.turma;

            base.Title = MioResources.Atividades + " - " + MioResources.Turmas;

            // Both Inscritos and ListaEspera carry the ActividadesInscricao action name. They
            // differ only in the handler: ShowInscritosByActividadeTurma versus
            // ShowPendentesByActividadeTurma.
            base.AddDialogCommand<ActividadeTurma>(MioResources.Inscritos, QuabeLor.SIGE3.Gestor.Properties.Resources.actividade, lvUtilizadorInscricaoActividade.ShowInscritosByActividadeTurma, ActividadeTester , Securities.Utilizadores.Actividades.ActividadesInscricao.ActionName, string.Empty);

            base.AddDialogCommand<ActividadeTurma>(MioResources.Horario, Resources.Properties.Resources.Horario, lvActividadeTurmaHorario.ShowByTurma, ActividadeTester, Securities.Utilizadores.Actividades.ActividadesTurmaHorario.ActionName, string.Empty);
            base.AddDialogCommand<ActividadeTurma>(MioResources.ListaEspera, Resources.Properties.Resources.icon_history, lvUtilizadorInscricaoActividade.ShowPendentesByActividadeTurma, ActividadeTester, Securities.Utilizadores.Actividades.ActividadesInscricao.ActionName, string.Empty);

        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column keys come from the tblActividadeTurma.Columns constants rather than
            // string literals, which keeps them tied to the table definition.
            base.AddColumn(tblActividadeTurma.Columns.ActividadeNome, MioResources.Atividade, 100);
            base.AddColumn(tblActividadeTurma.Columns.NivelNome, MioResources.Nivel, 100);
            base.AddColumn(tblActividadeTurma.Columns.Nome, MioResources.Turma, 100);
            // The member "Inscritos" is typed as a UtilizadorInscricaoActividadeList and rendered
            // by the lambda as its Count in text. For example, a list of 12 entries shows "12".
            base.AddColumn<UtilizadorInscricaoActividadeList>("Inscritos", MioResources.Inscritos, 100, p => p.Count.ToString());
            base.AddColumn(tblActividadeTurma.Columns.NumeroVagas, MioResources.Vagas, 100);
            // This uses the same rendering as Inscritos, applied to the "ListaDeEspera" member. An
            // empty list shows "0".
            base.AddColumn<UtilizadorInscricaoActividadeList>("ListaDeEspera", MioResources.EmEspera, 100, p => p.Count.ToString());
           
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvActividadeTurmaArvore, QuabeLor.Business.ActividadeTurmas.ActividadeTurmaList>();
        }

        /// <summary>
        /// The method ignores x and reads the grid selection instead. With 0 or 1 selected rows it
        /// returns true; with 2 or more rows it returns false.
        /// </summary>
        private bool ActividadeTester(QuabeLor.Business.ActividadeTurmas.ActividadeTurma x)
        {
            if (Grid.SelectedRows.Count > 1)
                return false;
            return true;
        }

         #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, and the base is always
            // called afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvActividadeTurmaArvore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvActividadeTurmaArvore";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
