/*
 * Read-only list of the subjects taught by a user, shown by name. ShowByUtilizador loads
 * DisciplinaList.GetByProfessor for that user in a titled dialog.
 */
#region

using System;
using System.Windows.Forms;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Utilizadores {
    public class lvProfessorDisciplina: ListViewer {
        private System.ComponentModel.IContainer components = null;

        public lvProfessorDisciplina() {
            InitializeComponent();
            Title = MioResources.Disciplinas;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Edit, delete and new are turned off after base.OnLoad, so these are the values in
            // force once the list has loaded.
            CanEdit = false;
            CanDelete = false;
            CanNew = false;
        }

        protected override void DataBind() {
            base.DataBind();
            AddColumn("Nome", "Nome", 100);
        }

        public static DialogResult ShowByUtilizador(Utilizador ut) {
            // The title joins the DisciplinasDe resource, a space and colon, and the user's name.
            return Show<lvProfessorDisciplina>(() => DisciplinaList.GetByProfessor(ut), ut, MioResources.DisciplinasDe + " :" + ut.Nome);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
