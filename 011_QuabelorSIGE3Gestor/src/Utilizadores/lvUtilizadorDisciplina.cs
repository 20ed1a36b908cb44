/*
 * Lists the disciplines linked to a single user, who is passed in as the parent object. Rows open
 * in ivUtilizadorDisciplina. When the window loads, it turns off new, edit and delete in two
 * cases: the user's school-year settings use class timetables, or the user is not a teacher. New
 * items are always linked to the parent user.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Horarios;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public class lvUtilizadorDisciplina : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvUtilizadorDisciplina()
            : base()
        {
            InitializeComponent();
            this.Title = MioResources.Disciplinas;
            this.SetViewerType<ivUtilizadorDisciplina>();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Utilizador u = this.ParentObject as Utilizador;
            // Either condition alone is enough to make the list read-only.
            if (u.UtilizadorAnoLectivo.UsaHorarioTurma || u.Tipo != UtilizadorTipos.Professor)
            {
                this.CanEdit = false;
                this.CanDelete = false;
                this.CanNew = false;
            }
        }


        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            UtilizadorDisciplina ud = base.CreateItem() as UtilizadorDisciplina;
            // This runs with no null check, so ParentObject must be set before a new item is
            // created, as ShowByUtilizador does.
            ud.refUtilizador = this.ParentObject.ID;
            return ud;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // There is a single column, which takes the full width of 100.
            AddColumn("DisplayName", "Nome", 100);
        }

        public static DialogResult ShowByUtilizador(Utilizador ut)
        {
            // The title joins the DisciplinasDe label, " :" and the user's name.
            return Show<lvUtilizadorDisciplina>(() => ut.GetDisciplinasUtilizador(), ut, MioResources.DisciplinasDe + " :" + ut.Nome);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvUtilizadorDisciplina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvUtilizadorDisciplina";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
